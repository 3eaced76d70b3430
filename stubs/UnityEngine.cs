// A stand-in for the Unity editor.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public class Object
{
    public string name;
}

public class Component : Object
{
    public GameObject gameObject;
}

public class MonoBehaviour : Component
{
}

public enum PrimitiveType { Sphere, Cube }

public class GameObject : Object
{
    readonly List<Component> m_Components = new List<Component>();

    /// <summary>
    /// Adds no mesh, renderer or collider, unlike Unity's primitives.
    /// </summary>
    public static GameObject CreatePrimitive(PrimitiveType type) => new GameObject() { name = type.ToString() };

    public T AddComponent<T>() where T : Component
    {
        T component = Activator.CreateInstance<T>();
        component.gameObject = this;
        m_Components.Add(component);
        return component;
    }

    public T GetComponent<T>() => GetComponents<T>().FirstOrDefault();

    public T[] GetComponents<T>() => m_Components.OfType<T>().ToArray();
}

public struct Vector2
{
    public float x, y;

    public Vector2(float x, float y) => (this.x, this.y) = (x, y);
}

public struct Rect
{
    public float x, y, width, height;

    public bool Contains(Vector2 point) => point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
}

public class GUIContent
{
    public string text;

    public GUIContent(string text) => this.text = text;
}

public class GUIStyle
{
    public string name;
    public Vector2 contentOffset;

    public GUIStyle(string name) => this.name = name;

    public GUIStyle(GUIStyle other) => (name, contentOffset) = (other.name, other.contentOffset);
}

public class GUISkin
{
    public GUIStyle box = new GUIStyle("box");
}

public static class GUI
{
    public static GUISkin skin = new GUISkin();
}

public static class GUILayoutUtility
{
    internal static int s_Row;

    /// <summary>
    /// Ignores content and style and hands out fixed 400 by 18 rows, unlike Unity, which sizes the
    /// rect from them.
    /// </summary>
    public static Rect GetRect(GUIContent content, GUIStyle style) => new Rect() { y = 18 * s_Row++, width = 400, height = 18 };
}

public enum EventType { Repaint, MouseDown, Used }

public class Event
{
    static Event s_Current = new Event();

    public EventType type;
    public Vector2 mousePosition;

    public static Event current
    {
        get => s_Current;
        set
        {
            s_Current = value;
            GUILayoutUtility.s_Row = 0;
        }
    }

    public void Use() => type = EventType.Used;
}
