/*
 * Material GUI that draws the default shader property list inside a boxed vertical group.
 */
using UnityEditor;
using UnityEngine;

public class ShaderMaterialsEditor : ShaderGUI
{

    public override void OnGUI(MaterialEditor materialEditor, MaterialProperty[] properties)
    {
        EditorGUILayout.BeginVertical(GUI.skin.box);
        base.OnGUI(materialEditor, properties);
        EditorGUILayout.EndVertical();
    }
}
