// A stand-in for the Unity editor.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UnityEditor;

public class CustomEditor : Attribute
{
    internal Type m_InspectedType;

    public CustomEditor(Type inspectedType) => m_InspectedType = inspectedType;
}

public class Editor
{
    public Object target;

    public static Editor CreateEditor(Object target)
    {
        // Throws when no class carries CustomEditor for the exact target type, unlike Unity, which
        // falls back to a generic inspector.
        Type type = typeof(Editor).Assembly.GetTypes().First(t => t.GetCustomAttribute<CustomEditor>()?.m_InspectedType == target.GetType());
        var editor = (Editor)Activator.CreateInstance(type);
        editor.target = target;
        return editor;
    }

    public virtual void OnInspectorGUI() => EditorGUILayout.Print("Script: " + target.GetType().Name);
}

public class ShaderGUI
{
    public virtual void OnGUI(MaterialEditor materialEditor, MaterialProperty[] properties)
    {
        foreach (MaterialProperty property in properties)
        {
            EditorGUILayout.Print(property.name);
        }
    }
}

public class MaterialEditor : Editor
{
}

public class MaterialProperty
{
    public string name;
}

public static class EditorStyles
{
    public static GUIStyle foldout = new GUIStyle("foldout");
}

public static class EditorGUILayout
{
    static int s_Depth;

    internal static void Print(string line) => Console.WriteLine(new string(' ', 2 * s_Depth) + line);

    public static void BeginVertical(GUIStyle style)
    {
        Print(style.name);
        s_Depth++;
    }

    public static void EndVertical() => s_Depth = s_Depth > 0 ? s_Depth - 1 : throw new InvalidOperationException("No vertical group is open");

    public static Rect GetControlRect() => GUILayoutUtility.GetRect(null, null);
}

public static class EditorGUI
{
    public static bool Foldout(Rect position, bool foldout, string content, bool toggleOnLabelClick, GUIStyle style) =>
        Foldout(position, foldout, new GUIContent(content), toggleOnLabelClick, style);

    public static bool Foldout(Rect position, bool foldout, GUIContent content, bool toggleOnLabelClick, GUIStyle style)
    {
        if (Event.current.type == EventType.MouseDown && position.Contains(Event.current.mousePosition))
        {
            foldout = !foldout;
        }
        EditorGUILayout.Print(content.text + (foldout ? ": open" : ": closed"));
        return foldout;
    }
}

public static class Selection
{
    public static Object[] objects = new Object[0];

    public static GameObject activeGameObject => objects.OfType<GameObject>().FirstOrDefault();
}

public static class EditorUtility
{
    public static bool DisplayDialog(string title, string message, string ok)
    {
        EditorGUILayout.Print(title + ": " + message + " [" + ok + "]");
        // Always returns true without waiting for a click, unlike Unity, whose modal dialog
        // returns whether the ok button was pressed.
        return true;
    }
}
