using System.Linq;
using System.Reflection;
using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.Unity.Common;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.Utils;
using CalmeTro.ViewR.Unity.View;
using CalmeTro.ViewR.Unity.View.Tests;
using CalmeTro.ViewR.ViewModel;
using NUnit.Framework;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace CalmeTro.ViewR.Unity.Scene.Landing.Tests
{
    /// <summary>
    /// The desktop hierarchy panel of the main scene (HierarchyView with the "UI/HierarchyLayer"
    /// prefab from Resources) over the scene graph of MainScene.
    /// </summary>
    public class HierarchyViewTests
    {
        static readonly Sprite Visible = new Sprite(), Hidden = new Sprite();
        MainScene m_Scene;
        HierarchyView m_View;
        GameObject m_Content;

        static void Set(object target, string field, object value) =>
            target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);

        static HierarchyViewTests()
        {
            // The layer prefab: the layer's own row (child 0) with arrow, state icon, text and
            // background; opened child layers follow it.
            var prefab = Engine.CreatePrefab("HierarchyLayer");
            prefab.AddComponent<RectTransform>();
            var layer = prefab.AddComponent<HierarchyViewLayer>();
            var row = new GameObject("Row", typeof(RectTransform));
            row.transform.SetParent(prefab.transform);
            ((RectTransform)row.transform).sizeDelta = new Vector2(200, 20);
            var text = new GameObject("Text", typeof(RectTransform)).AddComponent<HierarchyViewLayerText>();
            text.transform.SetParent(row.transform);
            Set(text, "m_text", text.gameObject.AddComponent<Text>());
            Set(layer, "m_text", text);
            foreach (var image in new[] { "m_arrow", "m_activeStateImage", "m_background" })
            {
                var go = new GameObject(image, typeof(RectTransform));
                go.transform.SetParent(row.transform);
                Set(layer, image, go.AddComponent<Image>());
            }
            Set(layer, "m_visibleSprite", Visible);
            Set(layer, "m_hiddenSprite", Hidden);
            Resources.Add("UI/HierarchyLayer", prefab);
        }

        [SetUp]
        public void SetUp()
        {
            m_Scene = new MainScene();
            // ViewRUsersInstallerBuilder gives the hierarchy the viewport user.
            m_Scene.Container.Bind<ViewRUser>().FromInstance(m_Scene.User).WhenInjectedInto<HierarchyView>();
            var panel = new GameObject("HierarchyView", typeof(RectTransform));
            panel.transform.SetParent(m_Scene.Scene.transform);
            m_Content = new GameObject("Content", typeof(RectTransform));
            m_Content.transform.SetParent(panel.transform);
            m_View = panel.AddComponent<HierarchyView>();
            Set(m_View, "m_Content", m_Content);
            m_Scene.Container.Inject(m_View);
        }

        [TearDown]
        public void TearDown() => m_Scene.Dispose();

        HierarchyViewLayer[] Layers(Transform parent) =>
            Enumerable.Range(0, parent.childCount).Select(i => parent.GetChild(i).GetComponent<HierarchyViewLayer>()).Where(l => l != null).ToArray();

        [Test]
        public void HierarchyListsTheNodesAndSelectsAndHidesThem()
        {
            var plant = new Node { Name = "Plant" };
            plant.Children.Add(new Node { Name = "Pump" });
            plant.Children.Add(new Node { Name = "Frame" });
            m_Scene.Application.GetActiveScene().AddNode(plant);
            MainScene.RunUntil(() => Layers(m_Content.transform).Length == 1 && m_Scene.Scene.GetComponentsInChildren<NodeView>().Length == 3);

            var root = Layers(m_Content.transform).Single();
            Assert.That((root.Text, Layers(root.transform).Length), Is.EqualTo(("Plant", 0)), "layers start closed");
            root.Open(false);
            var layers = Layers(root.transform);
            Assert.That(layers.Select(l => l.Text), Is.EqualTo(new[] { "Pump", "Frame" }));
            Assert.That(((RectTransform)root.transform).sizeDelta.y, Is.EqualTo(20f * 3), "an open layer is as high as its rows");

            // A click on a row selects its node through the hierarchy's user.
            layers[0].GetComponentInChildren<HierarchyViewLayerText>().OnPointerClick(new PointerEventData(null));
            var pump = layers[0].NodeViewModel;
            Assert.That((pump.IsSelected, m_Scene.User.Selector.ActiveItem), Is.EqualTo((true, (ISelectable)pump)));
            Assert.That(layers[0].IsSelected && root.HasSelectedChild);
            Assert.That(Background(layers[0]), Is.EqualTo(new SelectorColors().SelectionColor.ToUnityColor()));
            Assert.That(Background(root), Is.EqualTo(Color.gray));
            Input.SetKey(KeyCode.Escape, true);
            Engine.RunFrame(0.02f);
            Input.SetKey(KeyCode.Escape, false);
            Assert.That((pump.IsSelected, Background(layers[0])), Is.EqualTo((false, Color.clear)), "Escape clears the selection");

            // The eye button hides the node's GameObjects.
            layers[1].ToogleGameObjectVisibility();
            var frameView = m_Scene.ViewOf(layers[1].NodeViewModel);
            Assert.That((frameView.IsVisibleInHierarchy, layers[1].IsVisible), Is.EqualTo((false, false)));
            Assert.That(StateImage(layers[1]).sprite, Is.SameAs(Hidden));

            root.Close(false);
            Engine.RunFrame(0.02f);
            Assert.That((Layers(root.transform).Length, ((RectTransform)root.transform).sizeDelta.y), Is.EqualTo((0, 20f)));
        }

        static Color Background(HierarchyViewLayer layer) => Image(layer, "m_background").color;
        static Image StateImage(HierarchyViewLayer layer) => Image(layer, "m_activeStateImage");
        static Image Image(HierarchyViewLayer layer, string field) =>
            (Image)typeof(HierarchyViewLayer).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(layer);

        [Test]
        public void CoreDataSkyboxAndCubeMapReachTheRenderSettingsAndProbe()
        {
            var coreData = AssetBundleProvider.GetAssetBundle("config").LoadAsset<CoreData>("CoreData");
            var first = new Material(Shader.Find("Skybox/Cubemap"));
            coreData.SkyBox = first;
            var environment = new GameObject("Environment");
            environment.transform.SetParent(m_Scene.Scene.transform);
            environment.AddComponent<SkyboxOverwrite>();
            var probe = environment.AddComponent<ReflectionProbe>();
            environment.AddComponent<ReflectionProbeOverwrite>();
            Engine.RunFrame(0.02f);
            Assert.That(RenderSettings.skybox, Is.SameAs(first));

            var second = new Material(first);
            var cube = new Cubemap(4, TextureFormat.RGBA32, false);
            coreData.SkyBox = second;
            coreData.CubeMap = cube;
            Assert.That((RenderSettings.skybox, probe.customBakedTexture), Is.EqualTo((second, (Texture)cube)));
        }

        [Test]
        public void CanvasBodyFillsWhatHeaderAndFooterLeave()
        {
            var canvas = new GameObject("Canvas", typeof(RectTransform));
            canvas.transform.SetParent(m_Scene.Scene.transform);
            RectTransform Part(string name, float height)
            {
                var part = new GameObject(name, typeof(RectTransform));
                part.transform.SetParent(canvas.transform);
                ((RectTransform)part.transform).sizeDelta = new Vector2(100, height);
                return (RectTransform)part.transform;
            }
            RectTransform header = Part("Header", 60), body = Part("Body", 0), footer = Part("Footer", 40);
            var controller = canvas.AddComponent<CanvasController>();
            Set(controller, "m_header", header);
            Set(controller, "m_body", body);
            Set(controller, "m_footer", footer);
            Set(controller, "m_objectsToHideWhenNoUI", new GameObject[0]);
            Engine.RunFrame(0.02f);
            Assert.That((body.offsetMax.y, body.offsetMin.y), Is.EqualTo((-60f, -40f)));

            controller.HeaderEnabled = false;
            Assert.That((header.gameObject.activeSelf, body.offsetMax.y), Is.EqualTo((false, 0f)));
        }
    }
}
