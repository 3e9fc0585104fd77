// ViewR's main scene (build index 1) as the Unity scene holds it, as far as its jobs need: the
// SceneContext with 073's installers (LicenseInstallerMain, MainInstaller, ServicesInstaller,
// ViewModelInstaller, ComponentBuilderInstaller, ReviewInstaller, 054's DrawingInstaller,
// ViewRUsersInstaller, ViewRUsersInstallerBuilder) and the objects and values they and the scene's
// behaviours read: the Scene object, the sun, grid and cut plane, the progress bar, the three users'
// parents and heads (the HMD head with SteamVR's presence), the viewport user's GameObjectContext
// with UserInstaller (its viewport, cameras, mode button and the main view model), the bootstrapper,
// the event system, the application manager, the network service executor, the point cloud importer (set to wake before the
// SceneContext, so ImporterFactory finds it), the hierarchy panel, and the disassembly's
// AGXInstaller (bound for LicenseInstallerMain, installed only with a licence holding it).
// The player's Resources (blank shaders and materials) and its "config" asset bundle (CoreData,
// UserConfig) are registered once; StreamingAssets/Config and Config/Devices ship as files beside
// the program. The scene's parts add their own Resources and objects: MainScene.UI.cs (Resources,
// logging, tweens, UI configuration, hierarchy rows), .Selection.cs (layers, gizmo, manipulator
// window), .Rig.cs (the HMD user's hands, drawing, evaluation, grab mode, camera animation),
// .Powerwall.cs (powerwall rig, trackers, voice commands), .Content.cs (pads, runtime pad, gizmo
// buttons), .Collaboration.cs.
using System.IO;
using System.Reflection;
using CalmeTro.IndependentViewport.Camera;
using CalmeTro.ViewR.Common;
using CalmeTro.ViewR.IO.PointCloud;
using CalmeTro.ViewR.IO.Recorder;
using CalmeTro.ViewR.IO.Recorder.Sensor;
using CalmeTro.ViewR.IO.Recorder.UI;
using CalmeTro.ViewR.Review;
using CalmeTro.ViewR.Unity.Common;
using CalmeTro.ViewR.Unity.Common.Bootstrapping;
using CalmeTro.ViewR.Unity.Environment;
using CalmeTro.ViewR.Unity.Evaluation;
using CalmeTro.ViewR.Unity.Powerwall;
using CalmeTro.ViewR.Unity.Scene.Landing;
using CalmeTro.ViewR.Unity.SDK.Converter;
using CalmeTro.ViewR.Unity.Setup;
using CalmeTro.ViewR.Unity.UI.Geometry;
using CalmeTro.ViewR.Unity.UI.Interactive;
using CalmeTro.ViewR.Unity.UI.Manipulator;
using CalmeTro.ViewR.Unity.UI.User;
using CalmeTro.ViewR.Unity.UI.ViewModel;
using CalmeTro.ViewR.Unity.UI.Window;
using CalmeTro.ViewR.Unity.VR;
using CalmeTro.ViewR.Unity.VR.Mode;
using SteamVR;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Zenject;

namespace UnityHost
{
    public sealed partial class MainScene
    {
        /// <summary>The objects of the main scene loaded last.</summary>
        public static MainScene Loaded { get; private set; }

        public SceneContext Context;
        public LicenseInstallerMain LicenseInstaller;
        public GameObject Scene;
        public Light Sun;
        public MeshRenderer Grid;
        public Cutplane Cutplane;
        public MainViewModel MainViewModel;
        public GameObjectContext Viewport;
        public GameObject HierarchyContent;
        /// <summary>The HMD, viewport and powerwall users' parents (each gets its ViewRUser) and heads.</summary>
        public GameObject[] UserParents = new GameObject[3], UserHeads = new GameObject[3];

        public DiContainer Container => Context.Container;

        // What the scene's parts (MainScene.*.cs) add to: ServicesInstaller and its objects, the main
        // installer, the viewport user's installer.
        private GameObject m_ServicesObjects;
        private MainInstaller m_MainInstaller;
        private ServicesInstaller m_ServicesInstaller;
        private UserInstaller m_ViewportInstaller;

        // The parts' own Resources and objects.
        static partial void AddUIResources();
        static partial void AddSelectionResources();
        static partial void AddRigResources();
        static partial void AddPowerwallResources();
        static partial void AddContentResources();
        static partial void AddCollaborationResources();
        partial void BuildUI();
        partial void BuildSelection();
        partial void BuildRig();
        partial void BuildPowerwall();
        partial void BuildContent();
        partial void BuildCollaboration();

        // The player's Resources and asset bundles.
        static MainScene()
        {
            foreach (var shader in new[] { "SYNEVELStandardOpaque", "SYNEVELStandardTransparent", "SYNEVELRoughnessOpaque", "SYNEVELRoughnessTransparent", "SYNEVELGlow" })
                Resources.Add("Shaders/" + shader, Shader.Find(shader));
            Resources.Add("Materials/OpenCascadeColors", new Material(Shader.Find("Standard")) { name = "OpenCascadeColors" });

            var coreData = ScriptableObject.CreateInstance<CoreData>();
            coreData.ApplicationType = ApplicationType.DeviceDependentVR;
            coreData.CutplaneAvailable = true;
            AssetBundle.Register(Path.Combine(Application.streamingAssetsPath, "AssetBundles", "config.default"),
                new AssetBundle("config").Add("CoreData", coreData).Add(UserConfig.UserConfigName, ScriptableObject.CreateInstance<UserConfig>())
                    .Add(nameof(EvaluationModeSettings), ScriptableObject.CreateInstance<EvaluationModeSettings>()));

            // The project's Script Execution Order: the point cloud importer is the shared instance
            // before the SceneContext installs.
            Engine.SetExecutionOrder(typeof(PlyPointCloudImporter), -10000);

            AddUIResources();
            AddSelectionResources();
            AddRigResources();
            AddPowerwallResources();
            AddContentResources();
            AddCollaborationResources();
        }

        /// <summary>The scene's setup (Engine.AddScene): creates its objects with the scene's values.</summary>
        public static void Build()
        {
            var s = new MainScene();
            new GameObject("PointCloudImporter").AddComponent<PlyPointCloudImporter>();
            new GameObject("Bootstrapper").AddComponent<BootstrapperBase>();
            var eventSystem = new GameObject("EventSystem").AddComponent<EventSystem>();
            new GameObject("ApplicationManager").AddComponent<ApplicationManager>();
            s.Scene = new GameObject("Scene");
            s.Sun = new GameObject("Sun").AddComponent<Light>();
            s.Grid = new GameObject("Grid").AddComponent<MeshRenderer>();

            // The disassembly's installer, bound by the scene for LicenseInstallerMain.
            var agx = new GameObject("AGXInstaller").AddComponent<AGXInstaller>();
            agx.Floor = Child("Floor", agx.gameObject);
            Bind(agx);

            // The users: HMD (its head reports the headset's presence through SteamVR), viewport, powerwall.
            string[] names = { "HMD", "ViewPort", "Powerwall" };
            for (int i = 0; i < 3; i++)
            {
                s.UserParents[i] = new GameObject(names[i] + "User");
                s.UserHeads[i] = Child(names[i] + "UserHead", s.UserParents[i]);
                s.UserHeads[i].AddComponent<Camera>();
            }
            Bind(s.UserHeads[0].AddComponent<SteamVRHMDActivityLevelProvider>());

            var cutplaneGo = new GameObject("Cutplane");
            s.Cutplane = cutplaneGo.AddComponent<Cutplane>();
            Child("Plane", cutplaneGo).AddComponent<MeshRenderer>().material = new Material(Shader.Find("Standard"));
            Set(s.Cutplane, "m_Head", s.UserHeads[1]);

            var progressGo = new GameObject("ProgressBar");
            var progressBar = progressGo.AddComponent<UIThreadSyncedProgressBar>();
            Set(progressBar, "m_innerRing", Child("Inner", progressGo).AddComponent<Image>());
            Set(progressBar, "m_percText", Child("Text", progressGo).AddComponent<Text>());

            s.BuildViewport(eventSystem, cutplaneGo);

            // The desktop hierarchy panel.
            var hierarchy = new GameObject("HierarchyView", typeof(RectTransform));
            s.HierarchyContent = Child("Content", hierarchy);
            s.HierarchyContent.AddComponent<RectTransform>();
            Set(hierarchy.AddComponent<HierarchyView>(), "m_Content", s.HierarchyContent);

            var context = new GameObject("SceneContext");
            s.LicenseInstaller = context.AddComponent<LicenseInstallerMain>();
            var main = s.m_MainInstaller = context.AddComponent<MainInstaller>();
            main.UIThreadProgressBar = progressBar;
            main.Scene = s.Scene;
            main.MainViewModel = s.MainViewModel;
            main.cutplaneGo = cutplaneGo;
            var services = s.BuildServices(context, cutplaneGo);
            var viewModels = context.AddComponent<ViewModelInstaller>();
            viewModels.SdkObjectHandlerFactory = new GameObject("SdkObjectHandlerFactory").AddComponent<SdkObjectHandlerFactory>();
            var review = context.AddComponent<ReviewInstaller>();
            Set(review, "m_ImageSensorHMD", Sensor(s.UserHeads[0]));
            Set(review, "m_ImageSensorViewport", Sensor(s.UserHeads[1]));
            Set(review, "m_ImageSensorPowerwall", Sensor(s.UserHeads[2]));
            var users = context.AddComponent<ViewRUsersInstaller>();
            string[] fields = { "m_HMDUserHead", "m_ViewPortUserHead", "m_PowerwallUserHead", "m_HMDUserParent", "m_ViewPortParent", "m_PowerwallParent" };
            for (int i = 0; i < 6; i++)
                Set(users, fields[i], i < 3 ? s.UserHeads[i] : s.UserParents[i - 3]);
            s.BuildUI();
            s.BuildSelection();
            s.BuildRig();
            s.BuildPowerwall();
            s.BuildContent();
            s.BuildCollaboration();

            s.Context = context.AddComponent<SceneContext>();
            s.Context.Installers = new MonoInstaller[]
            {
                s.LicenseInstaller, main, services, viewModels, context.AddComponent<ComponentBuilderInstaller>(), review,
                context.AddComponent<DrawingInstaller>(), users, context.AddComponent<ViewRUsersInstallerBuilder>()
            };
            Loaded = s;
        }

        // The viewport user's independent viewport, a GameObjectContext with UserInstaller below the
        // viewport user: its cameras, the representation, the mode button's canvas, the fill image,
        // and the main view model of the desktop interface.
        private void BuildViewport(EventSystem eventSystem, GameObject cutplaneGo)
        {
            var root = Child("IndependentViewport", UserParents[1]);
            var viewport = Child("Viewport", root);
            var cameras = viewport.AddComponent<IndependentCameras>();
            cameras.Cameras = new[] { Child("Camera", viewport).AddComponent<Camera>() };
            var canvas = Child("Canvas", root);
            var installer = m_ViewportInstaller = root.AddComponent<UserInstaller>();
            installer.IndependentCameras = cameras;
            installer.IndependentViewportTransform = viewport.transform;
            installer.ControllerPresenters = new ControllerPresenter[0];
            installer.Representation = Child("Representation", root);
            installer.FillImage = Child("FillImage", canvas);
            installer.ButtonName = "ViewportModeButton";
            installer.ButtonPosition = new Vector2(-30f, -30f);
            installer.UiButtonParentTransform = canvas.transform;
            Viewport = root.AddComponent<GameObjectContext>();
            Viewport.Installers = new MonoInstaller[] { installer };

            var mainViewModelGo = Child("MainViewModel", root);
            MainViewModel = mainViewModelGo.AddComponent<MainViewModel>();
            Set(MainViewModel, "m_ResetAllController", Child("ResetAll", root).AddComponent<ResetAll>());
            Set(MainViewModel, "m_CutplaneGameObject", cutplaneGo);
            Set(MainViewModel, "m_UIEventSystem", eventSystem);
            Set(MainViewModel, "m_Sun", Sun);
            Set(MainViewModel, "m_GridFloor", Grid);
        }

        // ServicesInstaller with its inspector fields: the environment (sun, grid, ambient occlusion,
        // bloom), the start view model's manipulator and focus controller, the 360° recorder's
        // progress bar, application interface and image sensor (the collaboration's objects come from
        // MainScene.Rig.cs and MainScene.Collaboration.cs).
        private ServicesInstaller BuildServices(GameObject context, GameObject cutplaneGo)
        {
            var objects = m_ServicesObjects = new GameObject("Services");
            var installer = m_ServicesInstaller = context.AddComponent<ServicesInstaller>();
            Set(installer, "m_AmbientOcclusionController", Effect<AmbientOcclusionController>(Child("AmbientOcclusion", objects)));
            Set(installer, "m_BloomController", Effect<BloomController>(Child("Bloom", objects)));
            Set(installer, "m_Grid", Grid);
            Set(installer, "m_Sun", Sun);
            var grabMode = Child("GrabMode", objects).AddComponent<GrabModeActivator>();
            grabMode.controllerPresenter = new System.Collections.Generic.List<ControllerPresenter>();
            Set(installer, "m_GrabModeActivator", grabMode);
            Set(installer, "m_Manipulator", Child("Manipulator", objects).AddComponent<ManipulatorPresenter>());
            Set(installer, "m_FocusController", Child("FocusController", objects).AddComponent<FocusController>());
            var recorderProgress = Inactive("RecorderProgress").AddComponent<TimeProgressBar>();
            Set(recorderProgress, "m_innerRing", Child("Ring", recorderProgress.gameObject).AddComponent<Image>());
            Set(recorderProgress, "m_timeText", Child("Time", recorderProgress.gameObject).AddComponent<Text>());
            Set(installer, "m_progressBar", recorderProgress);
            Set(installer, "m_applicationInterface", Child("ApplicationInterface", objects).AddComponent<UnityApplicationInterface>());
            Set(installer, "m_ImageSensor", Sensor(UserHeads[1]));
            Set(installer, "m_Cutplane", cutplaneGo);
            // The scene object that starts the control server (port 31333) and pumps it every frame.
            Child("NetworkServiceExecutor", objects).AddComponent<CalmeTro.NetworkServices.Executors.NetworkServiceExecutor>();
            return installer;
        }

        // An object below Services, inactive until the code starts it.
        private GameObject Inactive(string name)
        {
            var go = Child(name, m_ServicesObjects);
            go.SetActive(false);
            return go;
        }

        // A post effect switch (ambient occlusion, bloom) with no effects of its own here.
        private static T Effect<T>(GameObject go) where T : ScriptControllerBase
        {
            var controller = go.AddComponent<T>();
            Set(controller, "m_monoBehaviourTypesToToggle", new MonoBehaviour[0]);
            Set(controller, "m_typeParents", new Transform[0]);
            return controller;
        }

        // A head's image sensor (thumbnails, 360° shots): its own camera at the head.
        private static ImageSensor Sensor(GameObject head)
        {
            var sensor = Child("ImageSensor", head).AddComponent<ImageSensor>();
            sensor.CaptureCamera = sensor.gameObject.AddComponent<Camera>();
            sensor.TargetTransform = head.transform;
            return sensor;
        }

        // A Zenject Binding component: the scene's container gets the component as its interfaces.
        private static void Bind(Component component)
        {
            var binding = component.gameObject.AddComponent<ZenjectBinding>();
            binding.Components = new[] { component };
            binding.BindType = ZenjectBinding.BindTypes.AllInterfaces;
        }

        private static GameObject Child(string name, GameObject parent)
        {
            var go = new GameObject(name);
            go.transform.SetParent(parent.transform, false);
            return go;
        }

        // Unity fills [SerializeField] fields from the scene file (declared on the type or a base).
        private static void Set(object component, string field, object value)
        {
            for (var type = component.GetType(); type != null; type = type.BaseType)
            {
                var info = type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (info != null)
                {
                    info.SetValue(component, value);
                    return;
                }
            }
            throw new System.MissingFieldException(component.GetType().Name, field);
        }
    }
}
