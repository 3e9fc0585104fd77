/*
 * Sets up dependency injection for a Unity scene that is controlled over the network.
 * InstallBindings first registers the connection settings and the server. For each feature it then
 * binds a view model, fed with scene objects assigned in the inspector, and a network service
 * executor marked NonLazy, so Zenject builds it when the container starts rather than on first
 * request. Scene transfer gets its own TCP byte messenger on a separate port, plus a set of shared
 * unmarshalling services. The collaboration factory is built eagerly during installation from
 * scene objects and the container itself.
 */
using System;
using CalmeTro.InterProcessCommunication;
using CalmeTro.ViewR.Collaboration;
using CalmeTro.ViewR.Collaboration.Avatar;
using CalmeTro.ViewR.Collaboration.Unity;
using CalmeTro.ViewR.Collaboration.Unity.AvatarLoader;
using CalmeTro.ViewR.IO.AutomationML.Writer;
using CalmeTro.ViewR.IO.Recorder;
using CalmeTro.ViewR.IO.Recorder.Sensor;
using CalmeTro.ViewR.IO.Recorder.UI;
using CalmeTro.ViewR.Unity.CameraViewPoint;
using CalmeTro.ViewR.Unity.Environment;
using CalmeTro.ViewR.Unity.Powerwall;
using CalmeTro.ViewR.Unity.UI.Interactive;
using CalmeTro.ViewR.Unity.UI.Manipulator;
using CalmeTro.ViewR.Unity.UI.ViewModel;
using CalmeTro.ViewR.Unity.VR.Mode;
using CalmeTro.NetworkServices.Executors;
using CalmeTro.NetworkServices.Executors.Scene;
using CalmeTro.NetworkServices.Executors.Scene.Unmarshalling;
using CalmeTro.NetworkServices.General;
using CalmeTro.Networklib;
using CalmeTro.Logger;
using UnityEngine;
using Zenject;

namespace CalmeTro.ViewR.Unity.Setup
{
    public class ServicesInstaller : MonoInstaller
    {
        /// <summary>
        /// Bound directly as IPowerwallView in InstallBindings; the container hands out this
        /// inspector reference instead of creating a new view.
        /// </summary>
        [SerializeField]
        private PowerwallView m_PowerwallView = null;

        [SerializeField]
        private AmbientOcclusionController m_AmbientOcclusionController = null;

        [SerializeField]
        private BloomController m_BloomController = null;

        [SerializeField]
        private MeshRenderer m_Grid = null;

        [SerializeField]
        private Light m_Sun = null;

        [SerializeField]
        private GrabModeActivator m_GrabModeActivator = null;

        /// <summary>
        /// The Header attributes only group fields in the inspector; the grouped fields are passed
        /// to the matching view model through WithArguments.
        /// </summary>
        [Header("StartViewModel Dependencies")]
        [SerializeField]
        private ManipulatorPresenter m_Manipulator = null;

        [SerializeField]
        private FocusController m_FocusController = null;

        [Header("360RecorderViewModel Dependencies")]
        [SerializeField]
        private TimeProgressBar m_progressBar = null;

        [SerializeField]
        private UnityApplicationInterface m_applicationInterface = null;

        [SerializeField]
        private ImageSensor m_ImageSensor = null;

        [Header("Collaboration Dependencies")]
        [SerializeField]
        private GameObject m_CameraRig = null;

        [SerializeField]
        private GameObject m_ControllerLeft = null;

        [SerializeField]
        private GameObject m_ControllerRight = null;

        [SerializeField]
        private GameObject m_ControllerCamera = null;

        [SerializeField]
        private GameObject m_Cutplane = null;

        [SerializeField]
        private GameObject m_IndependentCamera = null;

        [SerializeField]
        private GameObject m_ViewportPrefab = null;

        [SerializeField]
        private GameObject m_CollaborationPrefab = null;

        [SerializeField]
        private GameObject m_HmdModel = null;

        /// <summary>
        /// Called by Zenject while the container is being installed. Bindings only record how to
        /// build each type, except where the code itself calls new or Resolve; NonLazy entries are
        /// created after installation finishes.
        /// </summary>
        public override void InstallBindings()
        {
            // One shared settings instance with autostart and automatic queue processing turned
            // off and standard port 31333. The scene byte messenger further down uses 3124, so the
            // two channels use different ports.
            Container.Bind<ConnectionSettings>().FromInstance(new ConnectionSettings { Autostart = false, AutoprocessQueue = false, StandardPort = 31333 }).AsCached();
            // NonLazy makes the container create the server at startup, even if nothing asks for
            // INetworkComponent.
            Container.Bind<INetworkComponent>().To<Server>().AsSingle().NonLazy();
            Container.Bind<INetworkProcessRegistrator>().To<NetworkProcessRegistrator>().AsSingle();
            Container.Bind<INetworkSender>().To<NetworkSender>().AsSingle();
            // Bound only to its concrete type, unlike the feature executors, so it does not appear
            // in the INetworkServiceExecutor list.
            Container.Bind<LoggingServiceExecutor>().AsSingle().NonLazy();

            // Start
            Container.Bind<IStartViewModel>().To<StartViewModel>()
                .AsSingle()
                .WithArguments(m_Manipulator, m_FocusController);

            // Each feature adds another binding to the same INetworkServiceExecutor contract.
            // Zenject can hand them out together as a list, but resolving one
            // INetworkServiceExecutor on its own fails because it is ambiguous.
            Container.Bind<INetworkServiceExecutor>().To<StartServiceExecutor>().AsSingle().NonLazy();

            // 360Recorder
            Container.Bind<IThreeSixtyRecorderViewModel>().To<ThreeSixtyRecorderViewModel>()
                .AsSingle()
                .WithArguments(m_progressBar, m_applicationInterface, m_ImageSensor);

            // Follows the same pattern: AsSingle on the view model and a NonLazy executor bound to
            // the shared contract.
            Container.Bind<INetworkServiceExecutor>().To<ThreeSixtyRecorderServiceExecutor>().AsSingle().NonLazy();

            // Powerwall Settings
            Container.Bind<IAdvancedLayoutHandler>().To<AdvancedLayoutHandler>().AsCached();
            // To<PowerwallView> combined with FromInstance injects the serialized field, so
            // PowerwallExecutor and its dependencies receive the scene object.
            Container.Bind<IPowerwallView>().To<PowerwallView>().FromInstance(m_PowerwallView);

            // Created eagerly like the other feature executors.
            Container.Bind<INetworkServiceExecutor>().To<PowerwallServiceExecutor>().AsSingle().NonLazy();

            // Environment Settings
            Container.Bind<IEnvironmentViewModel>().To<EnvironmentViewModel>()
                .AsSingle()
                .WithArguments(m_AmbientOcclusionController, m_BloomController, m_Grid, m_Sun);

            // Receives the environment view model built above from the four rendering fields.
            Container.Bind<INetworkServiceExecutor>().To<EnvironmentServiceExecutor>().AsSingle().NonLazy();

            // ProgressBar Settings
            Container.Bind<INetworkServiceExecutor>().To<ProgressBarServiceExecutor>().AsSingle().NonLazy();


            // About
            Container.Bind<IAboutViewModel>().To<AboutViewModel>().AsSingle();
            // The About and Documentation view models take no scene arguments, so the container
            // fills their constructors on its own.
            Container.Bind<INetworkServiceExecutor>().To<AboutServiceExecutor>().AsSingle().NonLazy();

            // Documentation
            Container.Bind<IDocumentationViewModel>().To<DocumentationViewModel>().AsSingle();
            Container.Bind<INetworkServiceExecutor>().To<DocumentationServiceExecutor>().AsSingle().NonLazy();

            // Interaction
            Container.Bind<IInteractionViewModel>().To<InteractionViewModel>().AsSingle()
                .WithArguments(m_GrabModeActivator);
            // Uses the interaction view model, which gets m_GrabModeActivator as an explicit
            // argument.
            Container.Bind<INetworkServiceExecutor>().To<InteractionServiceExecutor>().AsSingle().NonLazy();

            // Import
            Container.Bind<IImportViewModel>().To<ImportViewModel>().AsSingle();
            // Follows the same pair pattern as About and Documentation.
            Container.Bind<INetworkServiceExecutor>().To<ImportServiceExecutor>().AsSingle().NonLazy();

            // Scene
            Container.Bind<IByteMessengerServer>().To<TCPByteMessengerServer>().AsSingle().WithArguments(3124);
            // AsSingle means every unmarshaller and the receiver that asks for DataCache gets the
            // same instance.
            Container.Bind<DataCache>().AsSingle();
            Container.Bind<ITextureUnmarshalling>().To<TextureUnmarshalling>().AsSingle();
            Container.Bind<IMaterialUnmarshalling>().To<MaterialUnmarshalling>().AsSingle();
            Container.Bind<IMeshUnmarshalling>().To<MeshUnmarshalling>().AsSingle();
            Container.Bind<INodeUnmarshalling>().To<NodeUnmarshalling>().AsSingle();
            Container.Bind<IMeshOptimizer>().To<MeshOptimizer>().AsSingle();
            Container.Bind<IMeshCollector>().To<MeshCollector>().AsSingle();
            Container.Bind<IEnvironmentMapUnmarshalling>().To<EnvironmentMapUnmarshalling>().AsSingle();
            Container.Bind<IUnmarshallingHandler>().To<UnmarshallingHandler>().AsSingle();
            Container.Bind<IDataReceiver>().To<DataReceiver>().AsSingle();
            // BindInterfacesAndSelfTo registers the executor under every interface it implements
            // plus its own type, all as one NonLazy singleton.
            Container.BindInterfacesAndSelfTo<SceneTransferServiceExecutor>().AsSingle().NonLazy();

            // SceneSave
            Container.Bind<SaveSceneCommandFactory>().AsSingle()
                .WithArguments(new AMLSceneSaver());
            Container.Bind<ISaveViewModel>().To<SaveViewModel>().AsSingle();
            Container.Bind<INetworkServiceExecutor>().To<SaveSceneServiceExecutor>().AsSingle().NonLazy();

            // An executor bound on its own, next to the scene transfer and save executors.
            Container.Bind<INetworkServiceExecutor>().To<SceneServiceExecutor>().AsSingle().NonLazy();

            Container.Bind<ICameraMenuEntryAnchor>().To<CameraMenuEntryAnchor>().AsSingle();
            Container.Bind<ICameraViewportHandler>().To<CameraViewportHandler>().AsSingle();
            // Uses the camera anchor and viewport handler singletons bound just above.
            Container.Bind<INetworkServiceExecutor>().To<ViewportServiceExecutor>().AsSingle().NonLazy();

            // Logger
            Container.Bind<NetworkLibLogger>().AsSingle().WithArguments<Action<string>>(SmartLog.UserWarning).NonLazy();

            // Collaboration
            { 
                // The factory is built right away rather than by the container. Resolving
                // DiContainer gives back this installer's container, so the factory can
                // instantiate objects later.
                CollaborationFactory collaborationFactory = new CollaborationFactory(
                    m_CameraRig,
                    m_ControllerLeft, m_ControllerRight, m_ControllerCamera,
                    m_Cutplane, m_IndependentCamera,
                    m_ViewportPrefab, m_CollaborationPrefab,
                    m_HmdModel,
                    Container.Resolve<DiContainer>());
                // FromInstance hands out the prebuilt factory, so the container never calls its
                // constructor.
                Container.Bind<ICollaborationFactory>().FromInstance(collaborationFactory).AsSingle();
            }
            {
                // The view model and executor follow the same pattern as the other features.
                Container.Bind<ICollaborationViewModel>().To<CollaborationViewModel>().AsSingle();
                Container.Bind<INetworkServiceExecutor>().To<CollaborationServiceExecutor>().AsSingle().NonLazy();
                // The avatar loading services are all singletons created at startup and resolved
                // from each other through constructor injection.
                Container.Bind<IAvatarFile>().To<AvatarFile>().AsSingle().NonLazy();
                Container.Bind<ITextureLoader>().To<TextureLoader>().AsSingle().NonLazy();
                Container.Bind<IModelLoader>().To<ModelLoader>().AsSingle().NonLazy();
                Container.Bind<IBlendshapeLoader>().To<BlendshapeLoader>().AsSingle().NonLazy();
                Container.Bind<IAvatarImporter>().To<AvatarImporter>().AsSingle().NonLazy();
                Container.Bind<IAvatarLoader>().To<AvatarLoader>().AsSingle().NonLazy();
            }
        }
    }
}
