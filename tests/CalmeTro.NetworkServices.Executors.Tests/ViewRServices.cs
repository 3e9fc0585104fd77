using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using CalmeTro.IndependentViewport;
using CalmeTro.InterProcessCommunication;
using CalmeTro.Networklib;
using CalmeTro.ViewR.Common.License;
using CalmeTro.ViewR.IO;
using CalmeTro.ViewR.IO.Recorder;
using CalmeTro.ViewR.IO.Recorder.Sensor;
using CalmeTro.ViewR.IO.Recorder.UI;
using CalmeTro.ViewR.Unity.Common;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.Environment;
using CalmeTro.ViewR.Unity.Powerwall;
using CalmeTro.ViewR.Unity.SDK.Converter;
using CalmeTro.ViewR.Unity.SDK.Interfaces;
using CalmeTro.ViewR.Unity.Setup;
using CalmeTro.ViewR.Unity.UI.Interactive;
using CalmeTro.ViewR.Unity.UI.Manipulator;
using CalmeTro.ViewR.Unity.UI.ViewModel;
using CalmeTro.ViewR.Unity.View.Tests;
using CalmeTro.ViewR.Unity.VR;
using CalmeTro.ViewR.Unity.VR.Mode;
using CalmeTro.ViewR.ViewModel;
using UnityEngine;
using UnityEngine.UI;
using Zenject;

namespace CalmeTro.NetworkServices.Executors.Tests
{
    /// <summary>
    /// ViewR's main scene with its network services: the scene graph as the main scene binds it
    /// (MainScene of the scene view's tests), what the scene's other installers give the services
    /// (MainInstaller's progress bar, node scaler and main view model, ViewModelInstaller's import
    /// factories, the users, the licence manager), and 073's ServicesInstaller with its inspector
    /// fields set to scene objects. The object carrying 018's NetworkServiceExecutor is injected as
    /// the scene's objects are: it starts the server on 31333 and pumps it every frame. Dispose
    /// destroys it, which shuts the server down, and the scene.
    /// </summary>
    public sealed class ViewRServices : IDisposable
    {
        // What the independent viewport's user installer binds (011); the main view model takes it.
        private class NoIndependentViewport : IIndependentViewportController
        {
            public event EventHandler<bool> ViewportActiveStateChanged { add { } remove { } }
            public bool IsActive => false;
            public void HandleMouseInputEventOnViewport() { }
            public void HandleMouseInputEventOutsideViewport() { }
            public void ToggleIndependentViewport() { }
        }

        public readonly MainScene Main;
        public readonly DiContainer Container;
        public readonly GameObject Objects = new GameObject("Services");
        public readonly MeshRenderer Grid;
        public readonly NetworkServiceExecutor Executor;

        public ViewRServices()
        {
            Main = new MainScene();
            Container = Main.Container;
            var c = Container;

            // MainInstaller
            var progressBar = Add<UIThreadSyncedProgressBar>("ProgressBar");
            SetField(progressBar, "m_innerRing", Add<Image>("Ring"));
            SetField(progressBar, "m_percText", Add<Text>("Percent"));
            c.BindInterfacesAndSelfTo<UIThreadSyncedProgressBar>().FromInstance(progressBar);
            c.Bind<IMeshScaler>().To<MeshScaler>().AsSingle();
            c.Bind<INodeScaler>().To<NodeScaler>().AsSingle();
            var mainViewModel = Add<MainViewModel>("MainViewModel");
            SetField(mainViewModel, "m_CutplaneGameObject", Objects);
            var config = AssetBundleProvider.GetAssetBundle("config");
            c.Bind<CoreData>().FromInstance(config.LoadAsset<CoreData>("CoreData")).WhenInjectedInto<MainViewModel>();
            // The users' settings in the "config" bundle, which the interaction view model reads.
            config.Add("UserConfig", ScriptableObject.CreateInstance<CalmeTro.ViewR.Unity.UI.User.UserConfig>());
            c.Bind<IMainViewModel>().FromInstance(mainViewModel).NonLazy();
            c.Bind<IIndependentViewportController>().FromInstance(new NoIndependentViewport());

            // ViewModelInstaller
            c.Bind<ISDKObjectsHandler>().FromInstance(Add<SdkObjectHandlerFactory>("SDK").Make()).AsSingle();
            c.BindInterfacesAndSelfTo<ImporterFactory>().AsSingle();
            c.BindInterfacesAndSelfTo<ImportCommandFactory>().AsSingle();
            c.Bind<FileImporterViewModel>().AsSingle();

            // LicenseInstallerMain (the licence manager refuses here) and ViewRUsersInstaller's users.
            c.Bind<ILicenseManager>().FromInstance(new LicenseManagerFactory().Create());
            foreach (var id in new[] { "HMDUser", "ViewPortUser", "PowerwallUser" })
                c.Bind<ViewRUser>().WithId(id).FromInstance(id == "ViewPortUser" ? Main.User : Add<ViewRUser>(id));
            c.Bind<ViewRUsers>().AsSingle();

            // ServicesInstaller, its inspector fields set to the scene's objects.
            var installer = Objects.AddComponent<ServicesInstaller>();
            SetField(installer, "m_PowerwallView", PowerwallView());
            SetField(installer, "m_AmbientOcclusionController", Controller<AmbientOcclusionController>("AO"));
            SetField(installer, "m_BloomController", Controller<BloomController>("Bloom"));
            SetField(installer, "m_Grid", Grid = Add<MeshRenderer>("Grid"));
            SetField(installer, "m_Sun", Add<Light>("Sun"));
            SetField(installer, "m_GrabModeActivator", Add<GrabModeActivator>("GrabMode"));
            SetField(installer, "m_Manipulator", Add<ManipulatorPresenter>("Manipulator"));
            SetField(installer, "m_FocusController", Add<FocusController>("Focus"));
            var recorderProgress = Add<TimeProgressBar>("RecorderProgress");
            SetField(recorderProgress, "m_innerRing", Add<Image>("Ring"));
            SetField(recorderProgress, "m_timeText", Add<Text>("Time"));
            SetField(installer, "m_progressBar", recorderProgress);
            SetField(installer, "m_applicationInterface", Add<UnityApplicationInterface>("Application"));
            SetField(installer, "m_ImageSensor", Add<ImageSensor>("ImageSensor"));
            foreach (var field in new[] { "m_CameraRig", "m_ControllerLeft", "m_ControllerRight", "m_ControllerCamera", "m_Cutplane", "m_IndependentCamera", "m_ViewportPrefab", "m_CollaborationPrefab", "m_HmdModel" })
                SetField(installer, field, Create(field.Substring(2)));
            c.Inject(installer);
            installer.InstallBindings();
            c.ResolveRoots();

            var executorObject = new GameObject("NetworkServiceExecutor");
            executorObject.transform.SetParent(Objects.transform, false);
            Executor = executorObject.AddComponent<NetworkServiceExecutor>();
            c.InjectGameObject(executorObject);
        }

        public T Resolve<T>() => Container.Resolve<T>();

        // The scene's inactive objects: the services take them as they are.
        private GameObject Create(string name)
        {
            var go = new GameObject(name);
            go.SetActive(false);
            go.transform.SetParent(Objects.transform, false);
            return go;
        }

        private T Add<T>(string name) where T : Component => Create(name).AddComponent<T>();

        private T Controller<T>(string name) where T : ScriptControllerBase
        {
            var controller = Add<T>(name);
            SetField(controller, "m_monoBehaviourTypesToToggle", new MonoBehaviour[0]);
            SetField(controller, "m_typeParents", new Transform[0]);
            return controller;
        }

        // The powerwall rig: the view with its viewport, controller handler and gizmo cameras.
        private PowerwallView PowerwallView()
        {
            var rig = Create("Powerwall");
            var controller = rig.AddComponent<ControllerPresenter>();
            rig.AddComponent<ControllerHandler>().Controller = controller;
            rig.AddComponent<GizmoCameraHandler>();
            var view = rig.AddComponent<PowerwallView>();
            view.Viewport = Create("Viewport");
            return view;
        }

        public static void SetField(object target, string name, object value)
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
            throw new ArgumentException("no field " + name);
        }

        /// <summary>Runs frames of 20 ms until done holds (at most 20 s).</summary>
        public static void RunUntil(Func<bool> done, string what)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > 20000) throw new TimeoutException("waiting for " + what);
                Engine.RunFrame(0.02f);
                Thread.Sleep(2);
            }
        }

        /// <summary>Runs frames while a plug-in's blocking call (connect, request) waits for ViewR.</summary>
        public static T RunWhile<T>(Func<T> call)
        {
            var task = Task.Run(call);
            RunUntil(() => task.IsCompleted, "the call");
            return task.Result;
        }

        public void Dispose()
        {
            UnityEngine.Object.DestroyImmediate(Objects);
            Resolve<IByteMessengerServer>().Stop();
            Main.Dispose();
        }
    }
}
