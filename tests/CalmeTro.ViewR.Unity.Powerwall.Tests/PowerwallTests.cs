using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using CalmeTro.AdvancedScreenToolkit;
using CalmeTro.ViewR.Common.Devices;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.VR;
using CalmeTro.ViewR.Unity.VR.HmdConfiguration;
using CalmeTro.ViewR.Unity.VR.Mode;
using CalmeTro.ViewR.Unity.VR.PointerTool;
using NUnit.Framework;
using UnityEngine;
using Zenject;

namespace CalmeTro.ViewR.Unity.Powerwall.Tests
{
    public class PowerwallTests
    {
        // The tracked controller the device layer provides (no concrete one is in the project).
        private class HandController : ControllerModelBase
        {
            public int Pulses;
            public void Trigger(bool down) => m_triggerClick.ValueChanged?.Invoke(down);
            public override void HapticPulse(float duration, float frequency, float amplitutde) => Pulses++;
            protected override void Update() { }
        }

        private class Menu : MonoBehaviour, IImmersiveMenu
        {
            public bool IsEnabled { get; set; }
        }

        // The scene component that takes the tracking origin (none is in the project).
        private class OriginWriter : MonoBehaviour, IOriginWriter
        {
            public Transform Origin;
            public void SetOrigin(Transform transform) => Origin = transform;
        }

        private const string VisualizationLayer = "PowerwallVisualization";
        private readonly List<GameObject> m_Objects = new List<GameObject>();
        private string m_Data;

        private GameObject Create(string name, Transform parent = null)
        {
            var go = new GameObject(name);
            go.transform.SetParent(parent, false);
            if (parent == null) m_Objects.Add(go);
            return go;
        }

        [SetUp]
        public void SetUp()
        {
            m_Data = Path.Combine(Path.GetTempPath(), "ViewRPowerwall" + System.Guid.NewGuid().ToString("N"));
            Application.persistentDataPath = m_Data;
            LayerMask.UserLayers[13] = VisualizationLayer;
            Resources.Add("Prefabs/CalibrationActiveUI", Engine.CreatePrefab("CalibrationActiveUI"));
            Resources.Add("Prefabs/TeleportLocation", Engine.CreatePrefab("TeleportLocation"));
        }

        [TearDown]
        public void TearDown()
        {
            foreach (var go in m_Objects)
                Object.DestroyImmediate(go);
            m_Objects.Clear();
            Engine.RunFrame(0.02f);
            if (Directory.Exists(m_Data))
                Directory.Delete(m_Data, true);
        }

        // Clip-space position of a world point, divided by w.
        private static Vector2 Project(Matrix4x4 m, Vector3 p)
        {
            float w = m[3, 0] * p.x + m[3, 1] * p.y + m[3, 2] * p.z + m[3, 3];
            return new Vector2((m[0, 0] * p.x + m[0, 1] * p.y + m[0, 2] * p.z + m[0, 3]) / w,
                               (m[1, 0] * p.x + m[1, 1] * p.y + m[1, 2] * p.z + m[1, 3]) / w);
        }

        private static void AssertCornersFillTheView(Camera camera, Vector3 eye)
        {
            Assert.That(Vector3.Distance(camera.transform.position, eye), Is.LessThan(1e-4f), camera.transform.position.ToString());
            // The measured 4 x 2 wall at z = 3.
            foreach (var corner in new[] { new Vector2(-1, -1), new Vector2(1, -1), new Vector2(-1, 1), new Vector2(1, 1) })
            {
                Vector2 ndc = Project(camera.projectionMatrix * camera.worldToCameraMatrix, new Vector3(corner.x * 2f, 1f + corner.y, 3f));
                Assert.That((ndc - corner).magnitude, Is.LessThan(1e-3f), corner.ToString());
            }
        }

        [Test]
        public void CalibrationPutsTheMeasuredScreenIntoTheOffAxisProjectionFromTheEye()
        {
            // The powerwall user: the rig with the view, its viewport and the tracked controller.
            var user = Create("PowerwallUser").AddComponent<ViewRUser>();
            var rig = Create("Powerwall", user.transform);
            var viewport = Create("Viewport", rig.transform);
            var hand = Create("Controller", rig.transform);
            var controller = hand.AddComponent<HandController>();
            var pointer = hand.AddComponent<VRPointer>();
            var ray = Engine.CreatePrefab("Ray");
            ray.AddComponent<MeshRenderer>();
            SetField(pointer, "m_RayPrefab", ray);
            SetField(pointer, "m_vrPointerMat", new Material((Shader)null));
            var presenter = hand.AddComponent<ControllerPresenter>();
            SetField(presenter, "controllerModel", Create("Model", hand.transform));
            SetField(presenter, "vrPointer", pointer);
            Create("Menu", hand.transform).AddComponent<Menu>();
            var controllerHandler = rig.AddComponent<ControllerHandler>();
            controllerHandler.Controller = presenter;
            controllerHandler.PowerwallIndicator = Engine.CreatePrefab("PowerwallIndicator");
            var origin = rig.AddComponent<OriginWriter>();
            var gizmoCameras = rig.AddComponent<GizmoCameraHandler>();
            var view = rig.AddComponent<PowerwallView>();
            view.Viewport = viewport;
            view.Visu = Engine.CreatePrefab("PowerwallVisualization");
            SetField(view, "m_visuLayer", VisualizationLayer);

            // ServicesInstaller's powerwall bindings, and what the VR parts are injected with.
            var container = new DiContainer();
            container.Bind<IAdvancedLayoutHandler>().To<AdvancedLayoutHandler>().AsCached();
            container.Bind<IPowerwallView>().To<PowerwallView>().FromInstance(view);
            container.Bind<IScenePointer>().FromInstance(new ScenePointer(null, 0, 0));
            container.Bind<IPointerTool>().To<SinglePointerTool>().AsSingle();
            container.Bind<IVRPointerEventSystem>().To<PointerEventSystem>().AsSingle();
            container.Bind<HmdConfig>().FromInstance(new HmdConfig());
            var hmdUser = Create("HMDUser").AddComponent<ViewRUser>();
            hmdUser.UserHead = Create("Head", hmdUser.transform);
            container.Bind<ViewRUser>().WithId("HMDUser").FromInstance(hmdUser);
            container.Bind<IController>().FromInstance(controller);
            container.InjectGameObject(user.gameObject);
            var layout = container.Resolve<IAdvancedLayoutHandler>();
            var powerwall = container.Resolve<IPowerwallView>();

            // The settings the powerwall service sets: mono 2-D, eye height 1.7, 2.5 before the wall.
            layout.AdvancedScreenMode = AdvancedScreenMode.AdvancedMono2D;
            layout.ViewHeight = 1.7f;
            layout.ViewDistance = 2.5f;
            Engine.RunFrame(0.02f);

            // Nothing saved yet: calibration starts.
            powerwall.LoadOrCalibrateViewport();
            Assert.IsTrue(powerwall.PlacementActive);
            Assert.IsInstanceOf<PowerwallCalibrationMode>(presenter.ModeController.CurrentMode);

            // The controller is held to the wall's top-left, bottom-left and bottom-right corners.
            foreach (var corner in new[] { new Vector3(-2f, 2f, 3f), new Vector3(-2f, 0f, 3f), new Vector3(2f, 0f, 3f) })
            {
                hand.transform.localPosition = corner;
                controller.Trigger(true);
                controller.Trigger(false);
            }
            Assert.IsFalse(powerwall.PlacementActive);
            Assert.IsInstanceOf<DefaultMode>(presenter.ModeController.CurrentMode);
            Assert.IsNotNull(user.UserHead.GetComponent<AdvancedScreen>(), "the screen stands in for the user's head");
            Assert.AreSame(rig.transform, origin.Origin);
            Assert.IsTrue(File.Exists(Path.Combine(m_Data, "Config", "AdvancedLayout")));

            Engine.RunFrame(0.02f);
            Engine.RunFrame(0.02f);
            var cameras = rig.GetComponentsInChildren<AdvancedCamera>(true).OrderBy(c => c.CameraArrayOffset).ToArray();
            Camera eye = cameras[0].GetComponent<Camera>();
            Assert.IsTrue(eye.enabled && !cameras[1].GetComponent<Camera>().enabled, "mono: one camera");
            AssertCornersFillTheView(eye, new Vector3(0f, 1.7f, 0.5f));
            Camera gizmoCamera = eye.transform.Find("GizmoCamera").GetComponent<Camera>();
            Assert.That(gizmoCamera.projectionMatrix, Is.EqualTo(eye.projectionMatrix));

            // A new eye height: the projection follows from the new eye.
            layout.ViewHeight = 1.2f;
            Engine.RunFrame(0.02f);
            AssertCornersFillTheView(eye, new Vector3(0f, 1.2f, 0.5f));
            // The service's MONO mode (Static) shows one camera as well.
            layout.AdvancedScreenMode = AdvancedScreenMode.Static;
            Assert.IsTrue(eye.enabled && !cameras[1].GetComponent<Camera>().enabled);

            // The saved layout loads back.
            var loaded = new AdvancedLayoutHandler();
            Assert.That(loaded.AdvancedLayoutModel.AdvancedScreenModel.Center, Is.EqualTo(new Vector3(0f, 1f, 3f)));
            Assert.That(loaded.AdvancedScreenMode, Is.EqualTo(AdvancedScreenMode.Mono));
        }

        private static void SetField(object target, string name, object value)
        {
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (field != null)
                {
                    field.SetValue(target, value);
                    return;
                }
            }
            throw new System.ArgumentException(name);
        }
    }
}
