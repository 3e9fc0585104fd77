using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using CalmeTro.BaseEngine.Interfaces;
using CalmeTro.IndependentViewport;
using CalmeTro.ViewR.Common;
using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.IO.AutomationML.Writer;
using CalmeTro.ViewR.IO.ExistingModels;
using CalmeTro.ViewR.IO.PointCloud;
using CalmeTro.ViewR.IO.Utils;
using CalmeTro.ViewR.Transformation.Gizmo;
using CalmeTro.ViewR.Unity.Common;
using CalmeTro.ViewR.Unity.Common.Bootstrapping;
using CalmeTro.ViewR.Unity.Common.Selection;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.SDK.Converter;
using CalmeTro.ViewR.Unity.Setup;
using CalmeTro.ViewR.Unity.UI.Geometry;
using CalmeTro.ViewR.Unity.UI.Gizmo;
using CalmeTro.ViewR.Unity.UI.Gizmo.Components;
using CalmeTro.ViewR.Unity.UI.Interactive;
using CalmeTro.ViewR.Unity.UI.Manipulator;
using CalmeTro.ViewR.Unity.UI.User;
using CalmeTro.ViewR.Unity.UI.ViewModel;
using CalmeTro.ViewR.Unity.View;
using CalmeTro.ViewR.Unity.View.Components;
using CalmeTro.ViewR.ViewModel;
using CalmeTro.ViewR.ViewModel.Components;
using CalmeTro.ViewR.ViewModel.Components.Builder;
using Newtonsoft.Json;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Zenject;

namespace CalmeTro.ViewR.Unity.UI.Tests
{
    /// <summary>
    /// The part of the main scene (build index 1) that 074 works in, built as the scene holds it: a
    /// SceneContext running 073's MainInstaller, ViewModelInstaller, ViewRUsersInstaller and
    /// ViewRUsersInstallerBuilder (three users from StreamingAssets/Config/UsersDataConfig.json), and
    /// the ServicesInstaller and ComponentBuilderInstaller bindings of the parts in this build;
    /// the scene objects MainInstaller and ServicesInstaller are given (Scene, MainViewModel, cut
    /// plane, progress bar, manipulator, focus controller) and the bootstrapper. The "config" bundle
    /// holds CoreData and UserConfig; Resources hold the ViewRGizmo prefab (pivot, button canvas, the x
    /// translation handle with y and z constrained, the handle turning about Unity's up axis). Load() loads the scene afresh.
    /// </summary>
    public sealed class MainScenePart
    {
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "viewr-ui-" + Guid.NewGuid().ToString("N"));
        public static readonly UserConfig UserConfig;
        public static MainScenePart Loaded { get; private set; }

        public DiContainer Container => Context.Container;
        public SceneContext Context;
        public GameObject Scene, ViewportHead;
        public MainViewModel MainViewModel;
        public Cutplane Cutplane;

        static MainScenePart()
        {
            Engine.UseThisThread();
            UnityEngine.Application.streamingAssetsPath = Path.Combine(Root, "StreamingAssets");
            UnityEngine.Application.dataPath = Path.Combine(Root, "ViewR_Data");
            UnityEngine.Application.persistentDataPath = Path.Combine(Root, "Persistent");
            Directory.CreateDirectory(Path.Combine(UnityEngine.Application.streamingAssetsPath, "Config"));

            foreach (var shader in new[] { "SYNEVELStandardOpaque", "SYNEVELStandardTransparent", "SYNEVELRoughnessOpaque", "SYNEVELRoughnessTransparent", "SYNEVELGlow" })
                Resources.Add("Shaders/" + shader, Shader.Find(shader));

            var coreData = ScriptableObject.CreateInstance<CoreData>();
            coreData.ApplicationType = ApplicationType.DeviceDependentVR;
            coreData.CutplaneAvailable = true;
            UserConfig = ScriptableObject.CreateInstance<UserConfig>();
            AssetBundle.Register(Path.Combine(UnityEngine.Application.streamingAssetsPath, "AssetBundles", "config.default"),
                new AssetBundle("config").Add("CoreData", coreData).Add(UserConfig.UserConfigName, UserConfig));

            // StreamingAssets/Config as the player ships it: the three users and the selection colours.
            UserData User(string name) => new UserData
            {
                Username = name,
                GizmoData = new CalmeTro.ViewR.Common.UI.Gizmo.GizmoData { DistanceToUser = 2f, MaxValidRayLength = 10f },
                CutplaneSettings = new CutplaneSettings { PositionOffset = new Data.Geometry.Vector3(0, 0, 0.5f), Direction = CutplaneDirection.OnAnchorPerpendicularX }
            };
            var users = new UsersDataConfigFile { HMDUser = User("HMD"), ViewPortUser = User("ViewPort"), PowerwallUser = User("Powerwall") };
            File.WriteAllText(Path.Combine(UnityEngine.Application.streamingAssetsPath, UsersConfigProvider.UsersConfigFilePath), JsonConvert.SerializeObject(users));
            File.WriteAllText(Path.Combine(UnityEngine.Application.streamingAssetsPath, "Config", "SelectorColorsConfig.json"), JsonConvert.SerializeObject(new SelectorColors()));

            // Resources/Prefabs/ViewRGizmo.
            var gizmo = Engine.CreatePrefab("ViewRGizmo");
            var pivot = Child("Pivot", gizmo);
            var buttons = Child("Buttons", gizmo);
            var handle = Child("TranslateX", gizmo);
            handle.AddComponent<MeshRenderer>();
            Set(handle.AddComponent<TranslationGizmoComponent>(), typeof(ConstrainedGizmoComponent), "constrainedAxis", new[] { Data.Geometry.Axis.y, Data.Geometry.Axis.z });
            var rotate = Child("RotateY", gizmo);
            rotate.transform.localRotation = Quaternion.Euler(-90, 0, 0);
            rotate.AddComponent<MeshRenderer>();
            Set(rotate.AddComponent<RotationGizmoComponent>(), typeof(ConstrainedGizmoComponent), "constrainedAxis", new[] { Data.Geometry.Axis.rx, Data.Geometry.Axis.ry });
            var viewRGizmo = gizmo.AddComponent<ViewRGizmo>();
            Set(viewRGizmo, typeof(GizmoBase), "m_PivotPoint", pivot);
            Set(viewRGizmo, typeof(GizmoBase), "m_ButtonCanvas", buttons);
            Resources.Add("Prefabs/ViewRGizmo", gizmo);

            Engine.AddScene(1, "Main", Build);
        }

        public static MainScenePart Load()
        {
            SceneManager.LoadScene(1);
            Engine.RunFrame(0.02f);
            return Loaded;
        }

        public T Resolve<T>() => Container.Resolve<T>();

        public ViewRUser ViewPortUser => Container.ResolveId<ViewRUser>("ViewPortUser");

        /// <summary>Runs frames of 20 ms until done holds (at most 10 s).</summary>
        public static void RunUntil(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > 10000) throw new TimeoutException();
                Engine.RunFrame(0.02f);
                System.Threading.Thread.Sleep(1);
            }
        }

        private static void Build()
        {
            var s = new MainScenePart();
            new GameObject("Bootstrapper").AddComponent<BootstrapperBase>();
            new GameObject("EventSystem").AddComponent<EventSystem>();
            new GameObject("ApplicationManager").AddComponent<Window.ApplicationManager>();
            // The scene's point cloud importer (ImporterFactory takes PointCloudImporterBase.Instance).
            new GameObject("PointCloudImporter").AddComponent<PlyPointCloudImporter>();
            s.Scene = new GameObject("Scene");
            var sun = new GameObject("Sun").AddComponent<Light>();
            var grid = new GameObject("Grid").AddComponent<MeshRenderer>();

            // The three users' heads and parents (ViewRUsersInstaller's fields).
            var heads = new GameObject[3];
            var parents = new GameObject[3];
            string[] names = { "HMD", "ViewPort", "Powerwall" };
            for (int i = 0; i < 3; i++)
            {
                parents[i] = new GameObject(names[i] + "UserParent");
                heads[i] = Child(names[i] + "UserHead", parents[i]);
                heads[i].AddComponent<Camera>();
            }
            s.ViewportHead = heads[1];

            var cutplaneGo = new GameObject("Cutplane");
            s.Cutplane = cutplaneGo.AddComponent<Cutplane>();
            Child("Plane", cutplaneGo).AddComponent<MeshRenderer>().material = new UnityEngine.Material(Shader.Find("Standard"));
            Set(s.Cutplane, typeof(Cutplane), "m_Head", heads[1]);

            var progressGo = new GameObject("ProgressBar");
            var progressBar = progressGo.AddComponent<UIThreadSyncedProgressBar>();
            Set(progressBar, typeof(ProgressBar), "m_innerRing", Child("Inner", progressGo).AddComponent<Image>());
            Set(progressBar, typeof(ProgressBar), "m_percText", Child("Text", progressGo).AddComponent<Text>());

            var resetAll = new GameObject("ResetAll").AddComponent<ResetAll>();
            var mainViewModelGo = new GameObject("MainViewModel");
            s.MainViewModel = mainViewModelGo.AddComponent<MainViewModel>();
            Set(s.MainViewModel, typeof(MainViewModel), "m_ResetAllController", resetAll);
            Set(s.MainViewModel, typeof(MainViewModel), "m_CutplaneGameObject", cutplaneGo);
            Set(s.MainViewModel, typeof(MainViewModel), "m_UIEventSystem", UnityEngine.Object.FindObjectOfType<EventSystem>());
            Set(s.MainViewModel, typeof(MainViewModel), "m_Sun", sun);
            Set(s.MainViewModel, typeof(MainViewModel), "m_GridFloor", grid);

            // StartViewModel's scene objects (ServicesInstaller's fields); the manipulator's view
            // is not part of this scene, so its object stays inactive.
            var manipulatorGo = new GameObject("Manipulator");
            manipulatorGo.SetActive(false);
            var manipulator = manipulatorGo.AddComponent<ManipulatorPresenter>();
            var focusController = new GameObject("FocusController").AddComponent<FocusController>();

            var contextGo = new GameObject("SceneContext");
            var mainInstaller = contextGo.AddComponent<MainInstaller>();
            mainInstaller.UIThreadProgressBar = progressBar;
            mainInstaller.Scene = s.Scene;
            mainInstaller.MainViewModel = s.MainViewModel;
            mainInstaller.cutplaneGo = cutplaneGo;
            var services = contextGo.AddComponent<ServicesPart>();
            services.Manipulator = manipulator;
            services.FocusController = focusController;
            var viewModelInstaller = contextGo.AddComponent<ViewModelInstaller>();
            viewModelInstaller.SdkObjectHandlerFactory = new GameObject("SdkObjectHandlerFactory").AddComponent<SdkObjectHandlerFactory>();
            contextGo.AddComponent<ComponentBuildersPart>();
            var users = contextGo.AddComponent<ViewRUsersInstaller>();
            string[] fields = { "m_HMDUserHead", "m_ViewPortUserHead", "m_PowerwallUserHead", "m_HMDUserParent", "m_ViewPortParent", "m_PowerwallParent" };
            for (int i = 0; i < 6; i++)
                Set(users, typeof(ViewRUsersInstaller), fields[i], i < 3 ? heads[i] : parents[i - 3]);
            s.Context = contextGo.AddComponent<SceneContext>();
            s.Context.Installers = new MonoInstaller[] { mainInstaller, services, viewModelInstaller, contextGo.GetComponent<ComponentBuildersPart>(), users, contextGo.AddComponent<ViewRUsersInstallerBuilder>() };
            Loaded = s;
        }

        private static GameObject Child(string name, GameObject parent)
        {
            var go = new GameObject(name);
            go.transform.SetParent(parent.transform, false);
            return go;
        }

        // A serialized field as the scene sets it.
        public static void Set(object target, Type declaring, string field, object value)
            => declaring.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);

        /// <summary>ServicesInstaller's bindings of 074's view models (the network executors are not part of this build).</summary>
        public class ServicesPart : MonoInstaller
        {
            public ManipulatorPresenter Manipulator;
            public FocusController FocusController;

            public override void InstallBindings()
            {
                Container.Bind<IStartViewModel>().To<StartViewModel>().AsSingle().WithArguments(Manipulator, FocusController);
                Container.Bind<IImportViewModel>().To<ImportViewModel>().AsSingle();
                Container.Bind<SaveSceneCommandFactory>().AsSingle().WithArguments(new AMLSceneSaver());
                Container.Bind<ISaveViewModel>().To<SaveViewModel>().AsSingle();
                // In the scene the viewport user's UserInstaller (a GameObjectContext) gives
                // MainViewModel its viewport controller; that context is not part of this build.
                Container.Bind<IIndependentViewportController>().To<ViewportControllerOutsideThisPart>().AsSingle();
            }
        }

        /// <summary>ComponentBuilderInstaller's builders of the parts in this build.</summary>
        public class ComponentBuildersPart : MonoInstaller
        {
            public override void InstallBindings()
            {
                Container.Bind<IComponentViewModelBuilder>().To<MeshComponentViewModelBuilder>().AsCached();
                Container.Bind<IComponentViewModelBuilder>().To<MetaDataComponentViewModelBuilder>().AsCached();
                Container.Bind<IComponentViewModelBuilder>().To<TrailRendererComponentViewModelBuilder>().AsCached();
                Container.Bind<IComponentViewBuilder>().To<AppearanceComponentViewBuilder>().AsCached();
                Container.Bind<IComponentViewBuilder>().To<DragComponentViewBuilder>().AsCached();
                Container.Bind<IComponentViewBuilder>().To<ExistingMeshComponentViewBuilder>().AsCached();
                Container.Bind<IComponentViewBuilder>().To<MeshComponentViewBuilder>().AsCached();
                Container.Bind<IComponentViewBuilder>().To<MetaDataComponentViewBuilder>().AsCached();
                Container.Bind<IComponentViewBuilder>().To<TrailRendererComponentViewBuilder>().AsCached();
                Container.Bind<IComponentViewModelFactory>().To<ComponentViewModelFactory>().AsSingle();
                Container.Bind<IComponentViewFactory>().To<ComponentViewFactory>().AsSingle();
            }
        }

        public class ViewportControllerOutsideThisPart : IIndependentViewportController
        {
            public event EventHandler<bool> ViewportActiveStateChanged;
            public bool IsActive => false;
            public void HandleMouseInputEventOnViewport() { }
            public void HandleMouseInputEventOutsideViewport() { }
            public void ToggleIndependentViewport() => ViewportActiveStateChanged?.Invoke(this, false);
        }
    }
}
