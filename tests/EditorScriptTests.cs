using System;
using System.Linq;
using BubbleR;
using UnityEditor;
using UnityEditorInternal;
using UnityEngine;
using Xunit;
using static EffectToolBar;

// One class, as the stand-in's selection, event and console are shared.
public class EditorScriptTests
{
    static string Output(Action draw)
    {
        // The redirect is left in place, and each call swaps in a fresh writer, so only text
        // written during draw is returned.
        var writer = new System.IO.StringWriter();
        Console.SetOut(writer);
        draw();
        return writer.ToString();
    }

    /// <summary>
    /// Setting Event.current also resets the layout row to zero, so the next rect starts at y 0.
    /// </summary>
    static void Click(float y) => Event.current = new Event() { type = EventType.MouseDown, mousePosition = new Vector2(10, y) };

    [Fact]
    public void BlendModesCastToTheirCodesAndBack()
    {
        Assert.Equal(new[] { 0, 1, 2 }, new[] { BlendMode.ADD, BlendMode.MUL, BlendMode.SUB }.Select(mode => (int)mode));
        Assert.Equal(BlendMode.SUB, (BlendMode)2);
    }

    [Fact]
    public void EffectControllerInspectorBoxesTheDefaultInspector()
    {
        var editor = Assert.IsType<EffectControllerInspector>(Editor.CreateEditor(new GameObject().AddComponent<EffectController>()));
        // Each open vertical group indents by two spaces, and the identical second output shows
        // the group is closed again after each draw.
        Assert.Equal("box\n  Script: EffectController\nbox\n  Script: EffectController\n", Output(() => { editor.OnInspectorGUI(); editor.OnInspectorGUI(); }));
    }

    [Theory]
    [InlineData(5, true)]
    [InlineData(40, false)]
    public void FoldoutsFlipOnlyOnAClickInTheirRow(float y, bool inside)
    {
        var inspector = (RenderEffectInspector)Editor.CreateEditor(new GameObject().AddComponent<RenderEffect>());
        // A y of 5 lies inside the first row, which spans 0 to 18, while a y of 40 lies outside
        // it.
        Click(y);
        Output(inspector.OnInspectorGUI);
        Assert.Equal(inside, inspector.m_EnableSortLayer);
        Assert.Equal(inside ? EventType.Used : EventType.MouseDown, Event.current.type);
        // A fresh event is needed because drawing may have marked the last one Used, and it also
        // restarts the rows at zero.
        Click(y);
        bool toggled = false;
        XUIUtils.Foldout(false, ref toggled, new GUIContent("Layers"));
        Assert.Equal(inside, toggled);
    }

    [Fact]
    public void SortingLayerNamesAndIdsStayAligned()
    {
        // The layer list is static and shared, so the added layer stays for later tests, and both
        // arrays keep Default first at index 0.
        InternalEditorUtility.sortingLayers.Add(("Effects", 7));
        Assert.Equal(new[] { "Default", "Effects" }, new RenderEffectInspector().GetSortingLayerNames());
        Assert.Equal(new[] { 0, 7 }, new RenderEffectInspector().GetSortingLayerUniqueIDs());
    }

    [Fact]
    public void MaterialInspectorBoxesEachProperty()
    {
        var properties = new[] { new MaterialProperty() { name = "A" }, new MaterialProperty() { name = "B" } };
        // A null material editor is passed, so drawing must not touch it.
        Assert.Equal("box\n  A\n  B\n", Output(() => new ShaderMaterialsEditor().OnGUI(null, properties)));
    }

    [Fact]
    public void SelectedObjAddComponentAddsOneComponentToTheSelection()
    {
        Action add = () => SelectedObjAddComponent<RenderEffect>("none", "has");
        Selection.objects = new GameObject[0];
        Assert.Equal("Warning: none [ok]\n", Output(add));
        var go = new GameObject();
        Selection.objects = new[] { go };
        // The first add on a one-object selection writes nothing, and the repeat warns without
        // adding a second component.
        Assert.Equal("", Output(add));
        Assert.Equal("Warning: has [ok]\n", Output(add));
        Assert.Single(go.GetComponents<RenderEffect>());
    }

    [Fact]
    public void InstaniceCreatesANamedObjectForEachSelectedObject()
    {
        Selection.objects = new[] { new GameObject(), new GameObject() };
        var primitives = InstaniceEmptyPrimitiveType("P", PrimitiveType.Cube);
        // Each call selects what it created, so the second call also makes one object per earlier
        // result.
        Assert.Same(primitives, Selection.objects);
        var empties = InstaniceEmptyGameobject("E");
        Assert.Same(empties, Selection.objects);
        Assert.Equal("P P E E", string.Join(" ", primitives.Concat(empties).Select(go => go.name)));
        Selection.objects = new GameObject[0];
        Assert.Empty(InstaniceEmptyPrimitiveType("P", PrimitiveType.Cube).Concat(InstaniceEmptyGameobject("E")));
    }

    [Fact]
    public void AddComponentToGameObjectArrayAddsToEachObject()
    {
        var objects = new[] { new GameObject(), new GameObject() };
        AddComponentToGameObjectArray<EffectController>(objects);
        Assert.All(objects, go => Assert.Same(go, go.GetComponent<EffectController>().gameObject));
    }
}
