namespace CalmeTro.ViewR.Collaboration.Unity
{
    using Common.User;
    using IndependentViewport.Camera;
    using CalmeTro.ViewR.Unity.Common.User;
    using Interfaces;
    using CalmeTro.ViewR.Unity.UI.User;
    using UnityEngine;
    using CalmeTro.ViewR.Unity.VR;
    using Zenject;
    using Communication;
    using Avatar;

    /// <summary>
    /// This is the glue logic, that puts together the prefabs that are needed to build the ViewR collaboration
    /// </summary>
    public class CollaborationFactory : ICollaborationFactory
    {
        /// <summary>
        /// The VR Headset data belonging to the avatar of the collaboration localuser
        /// </summary>
        private readonly GameObject m_CameraRig;

        /// <summary>
        /// The left controller data belonging to the avatar of the collaboration localuser
        /// </summary>
        private readonly GameObject m_ControllerLeft;

        /// <summary>
        /// The right controller data belonging to the avatar of the collaboration localuser
        /// </summary>
        private readonly GameObject m_ControllerRight;

        /// <summary>
        /// The camera data belonging to the avatar of the collaboration localuser
        /// </summary>
        private readonly GameObject m_ControllerCamera;

        /// <summary>
        /// The cutplane belonging to the avatar of the collaboration localuser
        /// </summary>
        private readonly GameObject m_Cutplane;

        /// <summary>
        /// The independent camera GameObject
        /// </summary>
        private readonly GameObject m_IndependentCamera;

        /// <summary>
        /// The other viewport gameobject
        /// </summary>
        private readonly GameObject m_ViewportPrefab;

        /// <summary>
        /// The prefab of the gameobject that holds the data required to communicate with other collaboration participants 
        /// </summary>
        private readonly GameObject m_CollaborationPrefab;

        /// <summary>
        /// The prefab for the loaded VR model
        /// </summary>
        private readonly GameObject m_HmdModel;

        /// <summary>
        /// zenject IoC container
        /// </summary>
        private readonly DiContainer m_SubContainer;

        /// <summary>
        /// Gets the collaboration client component
        /// </summary>
        public ICollaborationClient CollaborationClient { get; private set; }

        /// <summary>
        /// Gets the collaboration server component
        /// </summary>
        public ICollaborationServer CollaborationServer { get; private set; }
        
        /// <summary>
        /// Gets the avatar representer component
        /// </summary>
        public IAvatarRepresenter AvatarRepresenter { get; private set; }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CollaborationFactory"/> class
        /// </summary>
        /// <param name="cameraRig">Instance of the head of the local avatar for multi-user</param>
        /// <param name="controllerLeft">Instance of the left controller of the local avatar for multi-user</param>
        /// <param name="controllerRight">Instance of the right controller of the local avatar for multi-user</param>
        /// <param name="controllerCamera">Instance of the camera of the local avatar for multi-user</param>
        /// <param name="cutplane">Instance of the cutplane of the local avatar for multi-user</param>
        /// <param name="independentCamera">Instance of the camera and render texture</param>
        /// <param name="viewportPrefab">The water-menu holding the other viewports</param>
        /// <param name="collaborationPrefab">network-communication component</param>
        /// <param name="hmdModel">The GameObject that holds all the ViewR information about the HMD in case one is present</param>
        /// <param name="diContainer">IoC Container</param>
        public CollaborationFactory(
            GameObject cameraRig,
            GameObject controllerLeft,
            GameObject controllerRight,
            GameObject controllerCamera,
            GameObject cutplane,
            GameObject independentCamera,
            GameObject viewportPrefab,
            GameObject collaborationPrefab,
            GameObject hmdModel,
            DiContainer diContainer)
        {
            // Only the references are stored here. All bindings and instantiation wait until
            // InstallCollaboration is called.
            m_CameraRig = cameraRig;
            m_ControllerLeft = controllerLeft;
            m_ControllerRight = controllerRight;
            m_ControllerCamera = controllerCamera;
            m_Cutplane = cutplane;
            m_IndependentCamera = independentCamera;
            m_ViewportPrefab = viewportPrefab;
            m_CollaborationPrefab = collaborationPrefab;
            m_HmdModel = hmdModel;

            // A child container keeps these local-user bindings out of the parent, while parent
            // bindings still resolve.
            m_SubContainer = diContainer.CreateSubContainer();
        }

        /// <summary>
        /// This function puts together all prefabs needed for the collaboration into a new container with additional interfaces
        /// </summary>
        public void InstallCollaboration()
        {
            // Bindings must exist before the prefab is instantiated, because its components are
            // injected from this sub-container.
            this.InstallGameObjects();
            this.InstantiatePrefab();
            // Hides the local user's own headset model while the session runs.
            m_HmdModel.SetActive(false); //Deactivates the hmdModel of the local user, when starting the experience
        }

        /// <summary>
        /// This function puts together a collaction container with defined gameobjects for the local-user avatar
        /// </summary>
        private void InstallGameObjects()
        {
            // Resolves ViewRUser from the camera rig. AsCached means every injection of this ID
            // gets the same instance.
            m_SubContainer.Bind<IUser>().WithId(CollaborationInstallerID.LocalUser).To<ViewRUser>().FromComponentOn(m_CameraRig).AsCached();
            // One shared CollaborationUser is created here, when the bindings are installed, and
            // not by the container.
            m_SubContainer.Bind<IUser>().WithId(CollaborationInstallerID.CollaborationUser).To<CollaborationUser>().FromInstance(new CollaborationUser()).AsCached();
            m_SubContainer.Bind<IUserFeetControl>().WithId(CollaborationInstallerID.LocalAvatarFeetControl).To<UserFeetControl>().FromComponentOn(m_CameraRig).AsCached();

            // These are looked up once so that the pointer bindings and the controller interfaces
            // share the same pointer objects.
            IVRPointer leftPointer = m_ControllerLeft.GetComponent<IVRPointer>();
            IVRPointer rightPointer = m_ControllerRight.GetComponent<IVRPointer>();

            m_SubContainer.Bind<IVRPointer>().WithId(CollaborationInstallerID.InstantiatedVrPointerLeft).FromInstance(leftPointer).AsCached();
            m_SubContainer.Bind<IVRPointer>().WithId(CollaborationInstallerID.InstantiatedVrPointerRight).FromInstance(rightPointer).AsCached();

            // The controller object, its presenter and its pointer are passed as explicit
            // constructor arguments. Null is passed if a component is absent.
            m_SubContainer.Bind<IControllerInterface>().WithId(CollaborationInstallerID.LocalControllerInterfaceLeft).To<ControllerInterface>().AsCached().WithArguments(m_ControllerLeft, m_ControllerLeft.GetComponent<IControllerPresenter>(), leftPointer);
            m_SubContainer.Bind<IControllerInterface>().WithId(CollaborationInstallerID.LocalControllerInterfaceRight).To<ControllerInterface>().AsCached().WithArguments(m_ControllerRight, m_ControllerRight.GetComponent<IControllerPresenter>(), rightPointer);
            m_SubContainer.Bind<GameObject>().WithId(CollaborationInstallerID.LocalControllerCamera).FromInstance(m_ControllerCamera).AsCached();
            m_SubContainer.Bind<GameObject>().WithId(CollaborationInstallerID.IndependentCamera).FromInstance(m_IndependentCamera).AsCached();
            m_SubContainer.Bind<GameObject>().WithId(CollaborationInstallerID.LocalCutPlane).FromInstance(m_Cutplane).AsCached();

            // Expects IndependentCameras on the first child of the independent camera. GetChild
            // throws if there are no children.
            var independentCameras = m_IndependentCamera.transform.GetChild(0).GetComponent<IndependentCameras>();
            m_SubContainer.Bind<IViewportInterface>().WithId(CollaborationInstallerID.LocalViewportInterface).To<ViewportInterface>().FromInstance(new ViewportInterface(m_IndependentCamera, independentCameras)).AsCached();

            m_SubContainer.Bind<GameObject>().WithId(CollaborationInstallerID.ViewportMenu).FromInstance(m_ViewportPrefab).AsCached();
        }

        /// <summary>
        /// This function instantiates all the prefabs  required for the collaboration-component
        /// </summary>
        private void InstantiatePrefab()
        {
            // Instantiating through the sub-container injects the bindings above into the new
            // prefab.
            var collaborationGameObject = m_SubContainer.InstantiatePrefab(m_CollaborationPrefab);
            // The prefab must carry a CollaborationInstaller on its root object, or the next lines
            // fail with a null reference.
            var collaborationInstaller = collaborationGameObject.GetComponent<CollaborationInstaller>();

            // These properties stay null until InstallCollaboration has run.
            this.CollaborationClient = collaborationInstaller.CollaborationClient;
            this.CollaborationServer = collaborationInstaller.CollaborationServer;
            this.AvatarRepresenter = collaborationInstaller.AvatarRepresenter;
        }
    }
}
