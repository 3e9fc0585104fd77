using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using CalmeTro.ViewR.Common.Devices;
using CalmeTro.ViewR.Common.UI.Attributes;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.VR;
using CalmeTro.ViewR.Unity.VR.HmdConfiguration;
using CalmeTro.ViewR.Unity.VR.Mode;
using CalmeTro.ViewR.Unity.VR.PointerTool;
using NUnit.Framework;
using UnityEngine;
using Zenject;

namespace CalmeTro.ViewR.Unity.Evaluation.Tests
{
    public class EvaluationTests
    {
        // The hand controller the device layer provides (no concrete one is in the project).
        private class HandController : ControllerModelBase
        {
            public void Trigger(bool down) => m_triggerClick.ValueChanged?.Invoke(down);
            public void Grip(bool down) => m_gripClick.ValueChanged?.Invoke(down);
            public override void HapticPulse(float duration, float frequency, float amplitutde) { }
            protected override void Update() { }
        }

        // The controller's immersive menu (074): its buttons call [UIEntry] methods with the view as sender.
        private class Menu : MonoBehaviour, IImmersiveMenu
        {
            public bool IsEnabled { get; set; }

            public bool Click(System.Type type, string menuPath)
            {
                foreach (var method in type.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                    foreach (var entry in method.GetCustomAttributes<UIEntry>().Where(e => e.MenuPath == menuPath))
                    {
                        if (entry.pVisible != null && !(bool)type.GetProperty(entry.pVisible).GetValue(null))
                            return false;
                        method.Invoke(null, new object[] { this });
                        return true;
                    }
                throw new System.ArgumentException(menuPath);
            }
        }

        // The measurement segment prefab's label.
        private class SegmentLabel : MonoBehaviour, IMeasurementSegmentUI
        {
            public float Absolute;
            public Vector3 Deltas;
            public void SetAbsoluteValue(float absolute) => Absolute = absolute;
            public void SetDeltaValues(float x, float y, float z) => Deltas = new Vector3(x, y, z);
            public string[] GetDeltaValueTexts() => null;
            public string GetAbsoluteValueText() => null;
            public void SetDeltaValuesActive(bool isActive) { }
        }

        private class NoCutplane : ICutplane
        {
            public CalmeTro.ViewR.Transformation.Transform Transform => null;
            public bool CutplaneIsActive => false;
            public Plane GetCutplane() => default;
            public void Activate() { }
            public void Deactivate() { }
            public void ToggleCutplane() { }
            public void ToggleCutplane(Transform anchor, CutplaneSettings cutplaneSettings = null) { }
        }

        private const int ObjectLayer = 8;
        private const int EnvironmentLayer = 12;
        private readonly List<GameObject> m_Objects = new List<GameObject>();

        private GameObject Create(string name, Transform parent = null)
        {
            var go = new GameObject(name);
            go.transform.SetParent(parent, false);
            if (parent == null) m_Objects.Add(go);
            return go;
        }

        private GameObject Box(string name, Vector3 position, Vector3 scale, int layer)
        {
            var box = Create(name);
            box.AddComponent<BoxCollider>();
            box.transform.position = position;
            box.transform.localScale = scale;
            box.layer = layer;
            return box;
        }

        [SetUp]
        public void SetUp()
        {
            // The assets: the default "config" bundle with the settings, the segment and teleport prefabs.
            string assets = Path.Combine(Path.GetTempPath(), "ViewREvaluation");
            Application.streamingAssetsPath = assets;
            AssetBundle.Register(Path.Combine(assets, "AssetBundles", "config.default"),
                new AssetBundle("config").Add(nameof(EvaluationModeSettings), ScriptableObject.CreateInstance<EvaluationModeSettings>()));
            var segment = Engine.CreatePrefab("MeasurementSegment");
            segment.AddComponent<SegmentLabel>();
            Create("Line", segment.transform).AddComponent<LineRenderer>().positionCount = 2;
            Create("Label", segment.transform).AddComponent<Canvas>();
            Resources.Add("Prefabs/MeasurementSegment", segment);
            Resources.Add("Prefabs/TeleportLocation", Engine.CreatePrefab("TeleportLocation"));
        }

        [TearDown]
        public void TearDown()
        {
            foreach (var go in m_Objects.Concat(Object.FindObjectsOfType<SegmentLabel>().Select(s => s.gameObject)))
                Object.DestroyImmediate(go);
            m_Objects.Clear();
            Engine.RunFrame(0.02f);
        }

        [Test]
        public void MeasurementBetweenTwoPointedPointsGivesTheirDistance()
        {
            // The HMD user with its left controller, as the main scene holds them.
            var userGo = Create("HMDUser");
            var user = userGo.AddComponent<ViewRUser>();
            user.UserHead = Create("Head", userGo.transform);
            user.UserHead.transform.localPosition = new Vector3(0f, 1.6f, -0.5f);
            var hand = Create("Controller (left)", userGo.transform);
            hand.transform.localPosition = new Vector3(0f, 1f, 0f);
            var controller = hand.AddComponent<HandController>();
            var pointer = hand.AddComponent<VRPointer>();
            var ray = Engine.CreatePrefab("Ray");
            ray.AddComponent<MeshRenderer>();
            SetField(pointer, "m_RayPrefab", ray);
            SetField(pointer, "m_vrPointerMat", new Material((Shader)null));
            var presenter = hand.AddComponent<ControllerPresenter>();
            SetField(presenter, "controllerModel", Create("Model", hand.transform));
            SetField(presenter, "vrPointer", pointer);
            var menu = Create("Menu", hand.transform).AddComponent<Menu>();
            var activator = Create("EvaluationModeActivator").AddComponent<EvaluationModeActivator>();
            SetField(activator, "m_controllerPresenter", new List<ControllerPresenter> { presenter });
            activator.m_EnvironmentMask = 1 << EnvironmentLayer;

            // The model part that is measured, and the floor of the environment.
            Box("Part", new Vector3(0f, 1f, 2f), Vector3.one, ObjectLayer);
            Box("Floor", new Vector3(0f, -0.5f, 0f), new Vector3(20f, 1f, 20f), EnvironmentLayer);

            // MainInstaller's and ServicesInstaller's bindings these objects are injected with.
            var container = new DiContainer();
            container.Bind<IScenePointer>().FromInstance(new ScenePointer(new NoCutplane(), 1 << ObjectLayer, 0));
            container.Bind<IPointerTool>().To<SinglePointerTool>().AsSingle();
            container.Bind<IVRPointerEventSystem>().To<PointerEventSystem>().AsSingle();
            container.Bind<IWorkModeCommandProvider>().To<WorkModeCommandProvider>().AsSingle();
            container.Bind<HmdConfig>().FromInstance(new HmdConfig());
            container.Bind<ViewRUser>().WithId("HMDUser").FromInstance(user);
            container.Bind<IController>().FromInstance(controller);
            container.InjectGameObject(userGo);
            container.InjectGameObject(activator.gameObject);
            Engine.RunFrame(0.02f);

            Assert.IsTrue(menu.Click(typeof(EvaluationModeActivator), "Controller/Default Mode/Evaluation Mode"));
            Assert.IsInstanceOf<EvaluateMode>(presenter.ModeController.CurrentMode);
            Assert.IsFalse(pointer.PointerIsEnabled, "the measuring ray takes the scene pointer's place");
            menu.Click(typeof(EvaluateMode), "Controller/Evaluation Mode/ControllerMeasurement");

            // Pointing at nothing, the trigger takes no point.
            hand.transform.rotation = Quaternion.LookRotation(Vector3.up);
            Engine.RunFrame(0.02f);
            controller.Trigger(true);
            controller.Trigger(false);
            Assert.That(Object.FindObjectsOfType<SegmentLabel>(), Is.Empty);

            // A point on the part, then one on the floor (the environment is measured when no part is hit).
            hand.transform.rotation = Quaternion.identity;
            Engine.RunFrame(0.02f);
            controller.Trigger(true);
            controller.Trigger(false);
            hand.transform.LookAt(new Vector3(0f, 0f, 1f));
            Engine.RunFrame(0.02f);
            controller.Trigger(true);
            controller.Trigger(false);

            var segment = Object.FindObjectsOfType<SegmentLabel>().Single();
            Assert.That(segment.Absolute, Is.EqualTo(1118.034f).Within(0.01f), "millimetres");
            Assert.That(Vector3.Distance(segment.Deltas, new Vector3(0f, 500f, 1000f)), Is.LessThan(0.01f), "ViewR's axes, z up");
            var line = segment.GetComponentInChildren<LineRenderer>();
            Assert.That(Vector3.Distance(line.GetPosition(0), new Vector3(0f, 1f, 1.5f)), Is.LessThan(1e-3f));
            Assert.That(Vector3.Distance(line.GetPosition(1), new Vector3(0f, 0f, 1f)), Is.LessThan(1e-3f));
            Assert.That(Vector3.Distance(segment.GetComponentInChildren<Canvas>().transform.position, new Vector3(0f, 0.5f, 1.25f)), Is.LessThan(1e-3f));

            // The grip takes the last measurement away.
            controller.Grip(true);
            controller.Grip(false);
            Engine.RunFrame(0.02f);
            Assert.That(Object.FindObjectsOfType<SegmentLabel>(), Is.Empty);

            // Back to the default mode: the trigger measures no more.
            menu.Click(typeof(EvaluationModeActivator), "Controller/Evaluation Mode/Back");
            Assert.IsInstanceOf<DefaultMode>(presenter.ModeController.CurrentMode);
            hand.transform.rotation = Quaternion.identity;
            Engine.RunFrame(0.02f);
            controller.Trigger(true);
            controller.Trigger(false);
            Assert.That(Object.FindObjectsOfType<SegmentLabel>(), Is.Empty);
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
