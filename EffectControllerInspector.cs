/*
 * Wraps the default EffectController inspector in a boxed vertical group, so all its fields draw
 * inside one frame.
 */
using UnityEditor;
using UnityEngine;

[CustomEditor(typeof(EffectController))]
public class EffectControllerInspector : Editor
{
    public override void OnInspectorGUI()
    {
        EditorGUILayout.BeginVertical(GUI.skin.box);

        base.OnInspectorGUI();

        EditorGUILayout.EndVertical();
    }
}
