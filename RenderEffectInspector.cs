/*
 * Inspector for RenderEffect that draws a SortLayer foldout above the default fields and reads
 * sorting layer names and IDs through XUIUtils reflection helpers.
 */
using UnityEditor;
using UnityEngine;

[CustomEditor(typeof(RenderEffect))]
public class RenderEffectInspector : Editor
{
    public bool m_EnableSortLayer;
    public string[] GetSortingLayerNames()
    {
        return XUIUtils.GetSortingLayerNames();
    }
    public int[] GetSortingLayerUniqueIDs()
    {
        return XUIUtils.GetSortingLayerUniqueIDs();
    }
    public override void OnInspectorGUI()
    {
        m_EnableSortLayer = XUIUtils.Foldout(m_EnableSortLayer, ref m_EnableSortLayer, "SortLayer");
        base.OnInspectorGUI();
    }

}
