/*
 * Editor helpers that act on the current Unity selection. One adds a component to the active
 * object after two checks. Two others create one new object for each selected object and make the
 * new objects the selection. The last adds a component to every object in an array, such as one
 * returned by the creation helpers.
 */
using UnityEditor;
using UnityEngine;

public class EffectToolBar
{
    /// <summary>
    /// Shows a warning dialog and changes nothing when no object is active or it already has a T,
    /// so T is never added twice.
    /// </summary>
    public static void SelectedObjAddComponent<T>(string notSelectStr, string hasComponentStr) where T : MonoBehaviour
    {
        if (Selection.activeGameObject == null)
        {
            EditorUtility.DisplayDialog("Warning", notSelectStr, "ok");
            return;
        }
        if (Selection.activeGameObject.GetComponent<T>() != null)
        {
            EditorUtility.DisplayDialog("Warning", hasComponentStr, "ok");
            return;
        }
        Selection.activeGameObject.AddComponent<T>();
    }
    public static GameObject[] InstaniceEmptyPrimitiveType(string objName, PrimitiveType primitiveType)
    {
        // Only the count of selected objects is used, so three selected objects give three new
        // primitives, all with the same name, and an empty selection gives an empty array.
        GameObject[] goArray = new GameObject[Selection.objects.Length];
        for (int i = 0; i < goArray.Length; i++)
        {
            GameObject go = GameObject.CreatePrimitive(primitiveType);
            go.name = objName;

            goArray[i] = go;
        }
        // Replacing the selection means later calls count the new objects.
        Selection.objects = goArray;

        return goArray;
    }
    public static GameObject[] InstaniceEmptyGameobject(string objName)
    {
        GameObject[] goArray = new GameObject[Selection.objects.Length];
        for (int i = 0; i < goArray.Length; i++)
        {
            goArray[i] = new GameObject() { name = objName };
        }
        Selection.objects = goArray;
        return goArray;
    }
    public static void AddComponentToGameObjectArray<T>(GameObject[] goArray) where T : Component
    {
        foreach (var go in goArray)
        {
            go.AddComponent<T>();
        }
    }

}
