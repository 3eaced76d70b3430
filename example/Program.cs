/*
 * Drives the effect editor code by hand. It fills a selection, adds components, draws the
 * inspectors with and without a click, then exercises the sorting-layer, object-creation, material
 * and blend-mode code, printing what each step produces.
 */
using System;
using System.Linq;
using BubbleR;
using UnityEditor;
using UnityEditorInternal;
using UnityEngine;

void Add<T>() where T : MonoBehaviour => EffectToolBar.SelectedObjAddComponent<T>("Nothing is selected", "It has " + typeof(T).Name);

var go = new GameObject();
Selection.objects = new[] { go };
Add<EffectController>();
// The second add finds the component already present and shows the "It has" warning instead of
// adding another.
Add<EffectController>();
Add<RenderEffect>();

Editor.CreateEditor(go.GetComponent<EffectController>()).OnInspectorGUI();
var inspector = (RenderEffectInspector)Editor.CreateEditor(go.GetComponent<RenderEffect>());
inspector.OnInspectorGUI();
// A new event restarts the layout rows at zero, so a click at y 5 falls in the first 18-pixel row.
Event.current = new Event() { type = EventType.MouseDown, mousePosition = new Vector2(10, 5) };
inspector.OnInspectorGUI();

InternalEditorUtility.sortingLayers.Add(("Effects", 1));
Console.WriteLine(string.Join(" ", inspector.GetSortingLayerNames().Zip(inspector.GetSortingLayerUniqueIDs())));

Selection.objects = new[] { go, new GameObject() };
// Each call makes one object per selected object and then selects what it made, so two Glow and
// two Trail objects result.
var created = EffectToolBar.InstaniceEmptyPrimitiveType("Glow", PrimitiveType.Sphere).Concat(EffectToolBar.InstaniceEmptyGameobject("Trail")).ToArray();
EffectToolBar.AddComponentToGameObjectArray<RenderEffect>(created);
Console.WriteLine(string.Join(" ", created.Select(obj => (obj.name, obj.GetComponent<RenderEffect>()?.GetType().Name))));

new ShaderMaterialsEditor().OnGUI(new MaterialEditor(), new[] { new MaterialProperty() { name = "_Color" }, new MaterialProperty() { name = "_MainTex" } });
Console.WriteLine(string.Join(" ", Enum.GetValues<BlendMode>().Select(mode => (mode, (int)mode))));

Selection.objects = new GameObject[0];
Add<EffectController>();
