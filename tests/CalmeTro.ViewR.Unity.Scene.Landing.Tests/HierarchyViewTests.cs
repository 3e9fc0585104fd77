/*
 * Tests the main scene's desktop hierarchy panel, its environment settings and its canvas layout.
 * A node tree added to the active scene appears as nested rows. Tests reach each row's private
 * images and sprites by reflection through Field, and Click presses a row's button directly with a
 * pointer event. Layers collects row components among a transform's direct children, which is how
 * open rows are counted. The other tests check that a changed sky and cube map reach render
 * settings and the reflection probe after a scene load, and that the canvas body's offsets follow
 * the header.
 */
using System.Linq;
using System.Reflection;
using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.Unity.Common;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.Setup.Tests;
using CalmeTro.ViewR.Unity.Utils;
using NUnit.Framework;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Application = CalmeTro.ViewR.Data.Hierarchy.Application;

namespace CalmeTro.ViewR.Unity.Scene.Landing.Tests
{
    /// <summary>
    /// The main scene's desktop hierarchy panel (HierarchyView with the "UI/HierarchyLayer" row
    /// prefab), its canvas and its environment.
    /// </summary>
    public class HierarchyViewTests : MainSceneFixture
    {
        /// <summary>
        /// Rows for top-level nodes are created as children of this transform.
        /// </summary>
        Transform Content => m_Scene.HierarchyContent.transform;
        /// <summary>
        /// The panel selects for the viewport user, so selection is checked on that user's
        /// selector.
        /// </summary>
        ViewRUser User => Container.Resolve<ViewRUsers>().ViewPortUser;

        [TearDown]
        public void ReleaseKeys() => Input.SetKey(KeyCode.Escape, false);

        /// <summary>
        /// Only direct children count, and those without a row component are skipped; a closed row
        /// therefore reports zero.
        /// </summary>
        HierarchyViewLayer[] Layers(Transform parent) =>
            Enumerable.Range(0, parent.childCount).Select(i => parent.GetChild(i).GetComponent<HierarchyViewLayer>()).Where(l => l != null).ToArray();

        // A click on the row's arrow or eye button.
        static void Click(HierarchyViewLayer layer, string image) =>
            Field<Image>(layer, image).GetComponent<Button>().OnPointerClick(new PointerEventData(EventSystem.current));

        [Test]
        public void HierarchyListsTheNodesAndSelectsAndHidesThem()
        {
            var plant = new Node { Name = "Plant" };
            plant.Children.Add(new Node { Name = "Pump" });
            plant.Children.Add(new Node { Name = "Frame" });
            Container.Resolve<Application>().GetActiveScene().AddNode(plant);
            // Waits for one top-level row and three node views, one per node, because the views
            // are built over frames.
            RunUntil(() => Layers(Content).Length == 1 && Views().Length == 3);

            var root = Layers(Content).Single();
            Assert.That((root.Text, Layers(root.transform).Length), Is.EqualTo(("Plant", 0)), "layers start closed");
            Click(root, "m_arrow");
            var layers = Layers(root.transform);
            Assert.That(layers.Select(l => l.Text), Is.EqualTo(new[] { "Pump", "Frame" }), "the arrow opens the layer");
            // Rows are 20 high, so an open root with two child rows spans 3 × 20 = 60.
            Assert.That(((RectTransform)root.transform).sizeDelta.y, Is.EqualTo(20f * 3), "an open layer is as high as its rows");

            // A click on a row selects its node through the hierarchy's user.
            layers[0].GetComponentInChildren<HierarchyViewLayerText>().OnPointerClick(new PointerEventData(EventSystem.current));
            var pump = layers[0].NodeViewModel;
            Assert.That((pump.IsSelected, User.Selector.ActiveItem), Is.EqualTo((true, (ISelectable)pump)));
            Assert.That(layers[0].IsSelected && root.HasSelectedChild);
            // The selected row takes the configured selection colour, converted to a Unity colour.
            Assert.That(Background(layers[0]), Is.EqualTo(Container.Resolve<ISelectionData>().SelectorColors.SelectionColor.ToUnityColor()));
            // A row whose child is selected is drawn gray.
            Assert.That(Background(root), Is.EqualTo(Color.gray));
            Input.SetKey(KeyCode.Escape, true);
            // Escape is held for exactly one frame so the panel's per-frame input check sees it.
            Frames(1);
            Input.SetKey(KeyCode.Escape, false);
            Assert.That((pump.IsSelected, Background(layers[0])), Is.EqualTo((false, Color.clear)), "Escape clears the selection");

            // The eye button hides the node's GameObjects.
            Click(layers[1], "m_activeStateImage");
            // The node view whose view model matches the hidden row's.
            var frameView = Views().Single(v => v.NodeViewModel == layers[1].NodeViewModel);
            Assert.That((frameView.IsVisibleInHierarchy, layers[1].IsVisible), Is.EqualTo((false, false)));
            // The eye image swaps to the row's hidden sprite.
            Assert.That(Field<Image>(layers[1], "m_activeStateImage").sprite, Is.SameAs(Field<Sprite>(layers[1], "m_hiddenSprite")));

            Click(root, "m_arrow");
            // After a frame the closed root has no child rows and shrinks back to one row, 20.
            Frames(1);
            Assert.That((Layers(root.transform).Length, ((RectTransform)root.transform).sizeDelta.y), Is.EqualTo((0, 20f)), "the arrow closes it again");
        }

        static Color Background(HierarchyViewLayer layer) => Field<Image>(layer, "m_background").color;
        /// <summary>
        /// Reads a private instance field by name; a wrong name makes GetField return null and
        /// GetValue throw.
        /// </summary>
        static T Field<T>(HierarchyViewLayer layer, string field) =>
            (T)typeof(HierarchyViewLayer).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(layer);

        [Test]
        public void CoreDataSkyboxAndCubeMapReachTheRenderSettingsAndProbeWhenTheSceneWakes()
        {
            // Changes made here stay on the loaded asset for the scene loaded next.
            var coreData = AssetBundleProvider.GetAssetBundle("config").LoadAsset<CoreData>("CoreData");
            var sky = new Material(Shader.Find("Skybox/Cubemap"));
            var cube = new Cubemap(4, TextureFormat.RGBA32, false);
            coreData.SkyBox = sky;
            coreData.CubeMap = cube;
            // The CoreData asset outlives the scenes loaded before (their handlers stay subscribed):
            // the scene wakes afresh with it.
            SceneManager.LoadScene(1);
            // Two frames let the scene wake and apply the changed settings.
            Frames(2);

            var probe = Object.FindObjectOfType<ReflectionProbeOverwrite>().GetComponent<ReflectionProbe>();
            // The cube map is compared as a Texture because customBakedTexture is typed that way.
            Assert.That((RenderSettings.skybox, probe.customBakedTexture), Is.EqualTo((sky, (Texture)cube)));
        }

        [Test]
        public void CanvasBodyFillsWhatHeaderAndFooterLeave()
        {
            var controller = m_Scene.Canvas;
            var body = (RectTransform)controller.transform.Find("body");
            // With the header shown, the body's top sits 60 below the canvas top and its bottom 40
            // above the canvas bottom, leaving room for header and footer.
            Assert.That((body.offsetMax.y, body.offsetMin.y), Is.EqualTo((-60f, 40f)));

            controller.HeaderEnabled = false;
            // Hiding the header deactivates it, and the body's top offset goes to 0 at once,
            // without a frame.
            Assert.That((controller.transform.Find("header").gameObject.activeSelf, body.offsetMax.y), Is.EqualTo((false, 0f)));
        }
    }
}
