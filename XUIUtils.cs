/*
 * Editor GUI helpers. Two foldout variants draw a header, return its open state and report through
 * a ref flag whether the header was clicked. Two reflection readers fetch sorting layer names and
 * unique IDs from non-public static properties of InternalEditorUtility.
 */
using System.Linq;
using System.Reflection;
using UnityEditor;
using UnityEditorInternal;
using UnityEngine;
using UnityEngine.Rendering;

internal static class XUIUtils
{
    /// <summary>
    /// Draws the foldout in a standard single-line control rect, and the returned value is the new
    /// open state.
    /// </summary>
    public static bool Foldout(bool open, ref bool toggled, string text)
    {
        var t = new GUIStyle(EditorStyles.foldout);
        var r = EditorGUILayout.GetControlRect();

        // Shifts the label 150 pixels right of the arrow.
        t.contentOffset = new Vector2(150, 0);
        open = EditorGUI.Foldout(r, open, text, true, t);
        // Reset on every call, so it is true only for the event in which the header was pressed.
        toggled = false;

        // Title event

        if (Event.current.type == EventType.MouseDown && r.Contains(Event.current.mousePosition))
        {
            toggled = true;
            // Consuming the mouse-down stops other controls from handling the same click.
            Event.current.Use();
        }

        return open;
    }

    public static bool Foldout(bool open, ref bool toggled, GUIContent text)
    {
        var t = new GUIStyle(EditorStyles.foldout);
        // Unlike the string overload, sizes the rect from the content and style.
        var r = GUILayoutUtility.GetRect(text, t);

        t.contentOffset = new Vector2(150, 0);
        open = EditorGUI.Foldout(r, open, text, true, t);
        toggled = false;

        // Title event

        if (Event.current.type == EventType.MouseDown && r.Contains(Event.current.mousePosition))
        {
            toggled = true;
            Event.current.Use();
        }

        return open;
    }

    public static string[] GetSortingLayerNames()
    {
        // Reads a non-public static property by reflection; the empty argument array fits a
        // property with no indexer.
        PropertyInfo sortingLayersProperty = typeof(InternalEditorUtility).GetProperty("sortingLayerNames", BindingFlags.Static | BindingFlags.NonPublic);
        return (string[])sortingLayersProperty.GetValue(null, new object[0]);
    }

    public static int[] GetSortingLayerUniqueIDs()
    {
        PropertyInfo sortingLayerUniqueIDsProperty = typeof(InternalEditorUtility).GetProperty("sortingLayerUniqueIDs", BindingFlags.Static | BindingFlags.NonPublic);
        return (int[])sortingLayerUniqueIDsProperty.GetValue(null, new object[0]);
    }
}
