/*
 * Main-scene composition root. It chains the core and UI installers, then binds input, dispatcher,
 * hierarchy and scene view models, pointer tools, config loading, core data and gizmo calculators.
 * Inspector fields supply the scene objects, so they must be assigned before installation runs.
 * The config folder is bound under a string id, and the headset config reader resolves it from
 * that id.
 */
using CalmeTro.BaseEngine.Interfaces;
using CalmeTro.ViewR.Unity.Common;
using CalmeTro.ViewR.Unity.UI.ViewModel;
using System.IO;
using CalmeTro.ViewR.Transformation.Gizmo;
using CalmeTro.ViewR.Unity.Setup.Core;
using CalmeTro.ViewR.Unity.Setup.UI;
using CalmeTro.ViewR.Unity.UI.Interactive;
using CalmeTro.ViewR.Unity.VR;
using CalmeTro.ViewR.Unity.VR.HmdConfiguration;
using CalmeTro.ViewR.Unity.VR.PointerTool;
using CalmeTro.ViewR.ViewModel;
using CalmeTro.ViewR.Unity.View;
using CalmeTro.ViewR.Common.License;
using CalmeTro.ViewR.IO;
using CalmeTro.ViewR.IO.Utils;
using CalmeTro.Unity.BaseEngine.Adapters;
using UnityEngine;
using UnityEngine.XR;
using Zenject;
 

namespace CalmeTro.ViewR.Unity.Setup
{
    public class MainInstaller : MonoInstaller
    {
        /// <summary>
        /// Binding id for the config folder string, so it never collides with other string
        /// bindings.
        /// </summary>
        private const string ConfigPath = "ConfigPath";

        public UIThreadSyncedProgressBar UIThreadProgressBar;

        public GameObject Scene;
        public MainViewModel MainViewModel;

        /// <summary>
        /// Cutplane object and layer masks passed to ScenePointer in
        /// InstallScenePointerSystemBindings.
        /// </summary>
        [Header("ScenePointer layers")]
        public GameObject cutplaneGo;
        public LayerMask objectLayerMask;
        public LayerMask unCutableLayerMask;



        /// <summary>
        /// Core and UI installers run first so their bindings sit in the same container as
        /// everything below.
        /// </summary>
        public override void InstallBindings()
        {
            Container.Install<CoreInstaller>();
            Container.Install<UIInstaller>();
            Container.Bind<IInput>().To<InputAdapter>().AsSingle().NonLazy();
            // Uses the dispatcher's existing singleton rather than letting Zenject construct one.
            Container.BindInterfacesAndSelfTo<UnityMainThreadDispatcher>().FromInstance(UnityMainThreadDispatcher.Instance());

            Container.BindInterfacesAndSelfTo<UIThreadSyncedProgressBar>().FromInstance(UIThreadProgressBar);
            InstallNodeScalerBindings();

            /* Hierarchy */
            Container.BindInterfacesAndSelfTo<CalmeTro.ViewR.Data.Hierarchy.Application>().AsSingle();
            
            /* GameObject Hierarchy */
            Container.BindInterfacesAndSelfTo<SceneViewModel>().AsSingle();
            // Adds a new SceneView component to the Scene object, and NonLazy creates it during
            // startup rather than on first request.
            Container.Bind<SceneView>().FromNewComponentOn(Scene).AsSingle().NonLazy();

            // The command is read from MainViewModel now, so MainViewModel must be assigned and
            // its command set before this runs.
            Container.Bind<IWorkModeCommandProvider>().FromInstance(new WorkModeCommandProvider()
            {
                ActivateWorkModeCommand = MainViewModel.ActivateWorkModeCommand
            });

            InstallScenePointerSystemBindings();

            // FromMethod without a scope calls the method on each resolve, so this path and the
            // HmdConfig below are rebuilt each time they are requested.
            Container.Bind<string>().WithId(ConfigPath).FromMethod(BuildConfigPath);
            Container.Bind<HmdConfig>().FromMethod(ReadHmdConfig);

            Container.Bind<IZenjectInstantiator>().To<ZenjectInstantiator>().AsSingle();

            Container.Bind<IJsonFileLoader>().To<JsonFileLoader>().AsSingle().NonLazy();
            Container.Bind<IJsonFileSaver>().To<JsonFileSaver>().AsSingle().NonLazy();

            /* load CoreData and provide it to the main view model */
           
            CoreData eventMessages = AssetBundleProvider.GetAssetBundle("config").LoadAsset<CoreData>("CoreData");
            // WhenInjectedInto limits this CoreData binding so that only MainViewModel receives
            // it.
            Container.Bind<CoreData>().FromInstance(eventMessages).WhenInjectedInto<MainViewModel>();
            // Binds the scene instance, so the container injects into it rather than creating a
            // new view model.
            Container.Bind<IMainViewModel>().FromInstance(MainViewModel).NonLazy();
            
            /* Bind Gizmo: Bounding Box Center Calculator*/
            Container.Bind<IBoundingBoxCenterCalculator>().To<BoundingBoxCenterCalculator>().AsSingle();
            Container.Bind<IItemsBoundingBoxCalculator>().To<ItemsBoundingBoxCalculator>().AsSingle();
        }
        
        /// <summary>
        /// For example, a dataPath of /Game/Game_Data has the parent /Game, which yields
        /// /Game/Config.
        /// </summary>
        private string BuildConfigPath(InjectContext arg)
        {
            var parent = Directory.GetParent(Application.dataPath);
            return Path.Combine(parent.FullName, "Config");
        }

        private HmdConfig ReadHmdConfig(InjectContext arg)
        {
            // Resolves the path through its id, so this depends on the ConfigPath binding, giving
            // <Config>/Devices.
            var devicesPath = Path.Combine(arg.Container.ResolveId<string>(ConfigPath), "Devices");
            var reader = new HmdConfigFileReader(devicesPath);
            // The config is chosen by the connected headset's model name as reported by
            // XRDevice.model.
            return reader.LocateAndReadConfig(XRDevice.model);
        }

        private void InstallScenePointerSystemBindings()
        {
            Container.Bind<IPointerTool>().To<SinglePointerTool>().AsSingle();
            Container.Bind<IVRPointerEventSystem>().To<PointerEventSystem>().AsSingle();
            // GetComponent returns null if cutplaneGo has no ICutplane, and the pointer is built
            // once, at install time.
            var scenePointer = new ScenePointer(cutplaneGo.GetComponent<ICutplane>(), objectLayerMask, unCutableLayerMask);
            Container.Bind<IScenePointer>().FromInstance(scenePointer);
        }

        private void InstallNodeScalerBindings()
        {
            Container.Bind<IMeshScaler>().To<MeshScaler>().AsSingle();
            Container.Bind<INodeScaler>().To<NodeScaler>().AsSingle();
        }
    }
}
