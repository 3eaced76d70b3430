// A stand-in for the Unity editor.
using System.Collections.Generic;
using System.Linq;

namespace UnityEditorInternal;

public static class InternalEditorUtility
{
    /// <summary>
    /// Unity has no such public, editable list.
    /// </summary>
    public static List<(string name, int id)> sortingLayers = new List<(string name, int id)>() { ("Default", 0) };

    static string[] sortingLayerNames => sortingLayers.Select(layer => layer.name).ToArray();

    static int[] sortingLayerUniqueIDs => sortingLayers.Select(layer => layer.id).ToArray();
}
