/*
 * Sets up one VR controller hand and connects its input to locomotion and modes. Zenject calls
 * Initialize first, which creates or reuses the locomotion and mode components, selects the
 * injected controller whose identifier matches this hand, and subscribes to trackpad clicks and
 * two static events. Start then builds the default components and the default mode, and raises
 * Initialized. A trackpad press activates the chosen locomotion type. Menu entries pick that type
 * by raising a static event, which every presenter receives and filters by device identifier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalmeTro.Unity.VR.Locomotion;
using CalmeTro.Unity.VR.Locomotion.Methods;
using CalmeTro.Unity.VR.Locomotion.Visualization;
using CalmeTro.ViewR.Common.Devices;
using CalmeTro.ViewR.Common.UI.Attributes;
using CalmeTro.ViewR.Common.User;
using CalmeTro.ViewR.Configuration;
using CalmeTro.ViewR.Unity.Common.Devices;
using CalmeTro.ViewR.Unity.Common.Physics;
using CalmeTro.ViewR.Unity.Common.User;
using DefaultLocomotionState = CalmeTro.ViewR.Unity.Common.User.DefaultLocomotionState;
using CalmeTro.ViewR.Unity.Configuration;
using CalmeTro.ViewR.Unity.VR.Mode;
using UnityEngine;
using Zenject;

namespace CalmeTro.ViewR.Unity.VR
{
    public class ControllerPresenter : MonoBehaviour, IControllerPresenter
    {
        private ViewRUser m_HMDUser;

        [SerializeField]
        private GameObject controllerModel;

        [SerializeField]
        private VRPointer vrPointer;

        [SerializeField]
        private ConfigurationPath m_ConfigurationPath;

        [SerializeField]
        protected DeviceIdentifier m_deviceIdentifier = DeviceIdentifier.Left;

        [SerializeField] private LayerMask m_locomotionLayerMask;

        /// <summary>
        /// Locomotion type chosen from the menu; while null, GetLocomotionType falls back to the
        /// user's default state.
        /// </summary>
        protected Type m_targetLocomotionType = null;

        public bool IsInitalized { get; private set; } = false;

        public event Action Initialized;

        /// <summary>
        /// Static, so one raise reaches every subscribed presenter in the scene, and each handler
        /// filters by identifier.
        /// </summary>
        private static event Action<DeviceIdentifier, Type> LocomotionChanged;
        private static event Action<DeviceIdentifier, Type> TargetModeChangeRequest; 

        public Transform Transform => gameObject.transform;
        public ILocomotionController LocomotionController { get; internal set; }
        public IModeController ModeController { get; protected set; }
        public bool ControllerMenuActive { get; set; }
        public DeviceIdentifier DeviceIdentifier => m_deviceIdentifier;
        public IDefaultControllerComponents DefaultControllerComponents { get; private set; }

        public LayerMask LocomotionLayerMask
        {
            get { return m_locomotionLayerMask; }
            set { m_locomotionLayerMask = value; }
        }

        private const string PowerwallUsername = "Immersive Viewport";

        public CurvedLineWithIgnorePlane CurvedLineWithIgnorePlane { get; private set; }

        /// <summary>
        /// Uses a horizontal-throw model: the fall time from 1.5 m is sqrt(2*1.5/9.81) ≈ 0.553 s,
        /// so a range of 10 gives a velocity of about 18.1. CurvedLineWithIgnorePlane is null until
        /// Initialize has run.
        /// </summary>
        public void RecalculateCurvedLineVelocity(float teleportRange)
        {
            float startHeight = 1.5f;

            var aVelocity = teleportRange / Mathf.Sqrt(2 * startHeight / 9.81f);
           
            this.CurvedLineWithIgnorePlane.InitialVelocity = aVelocity;
        }
        
        public IController Controller { get; private set; }

        public IController GetController()
        {
            return GetComponent<IController>();
        }

        public AbstractUser GetAbstractUser()
        {
            return m_HMDUser;
        }

        /// <summary>
        /// Locomotion has to be set up before anything reads the curved line. First throws if no
        /// injected controller has this presenter's identifier.
        /// </summary>
        [Inject]
        public void Initialize([Inject(Id = "HMDUser")] ViewRUser user, [Inject] List<IController> controllers)
        {
            m_HMDUser = user;

            InitializeLocomotionController();
            AddModeControllerComponent();
            Controller = controllers.First(x => x.Identifier == m_deviceIdentifier);

            Controller.AddListener<bool>(ControllerInputIdentifier.TrackpadClick, Controller_TrackpadPressedChanged);
            LocomotionChanged += LocomotionTargetChanged;
            TargetModeChangeRequest += ControllerPresenter_TargetModeChangeRequest;
        }

        /// <summary>
        /// Depends on Initialize having run first, because LocomotionController and ModeController
        /// are passed on here. Handlers of Initialized still read IsInitalized as false, because
        /// the flag is set after the event is raised.
        /// </summary>
        public void Start()
        {
            IImmersiveMenu immersiveMenu = GetComponentInChildren<IImmersiveMenu>(true);
            DefaultControllerComponents = new DefaultControllerComponents(controllerModel, vrPointer, LocomotionController, immersiveMenu);

            InitializeModeController();

            Initialized?.Invoke();
            IsInitalized = true;
        }

        private void ControllerPresenter_TargetModeChangeRequest(DeviceIdentifier identifier, Type obj)
        {
            if (identifier == m_deviceIdentifier)
            {
                ModeController.TryActivateMode(obj);
            }
        }

        /// <summary>
        /// A press while the controller menu is closed starts locomotion. A release, or a press
        /// while the menu is open, stops it.
        /// </summary>
        internal void Controller_TrackpadPressedChanged(bool value)
        {
            if (value && !ControllerMenuActive)
            {
                Type locomtionType = GetLocomotionType();
                LocomotionController.TryActivateLocomotion(locomtionType);
            }
            else
            {
                LocomotionController.TryDeactivateLocomotion();
            }
        }

        /// <summary>
        /// A menu choice takes precedence. Otherwise a Hover default maps to HoverState, and any
        /// other default state maps to teleportation.
        /// </summary>
        private Type GetLocomotionType()
        {
            if (m_targetLocomotionType != null)
            {
                return m_targetLocomotionType;
            }
            else
            {
                var user = GetComponentInParent<AbstractUser>();
                switch (user.DefaultState)
                {
                    case DefaultLocomotionState.Hover:
                        return typeof(HoverState);
                    default:
                        return typeof(TeleportationState);
                }
            }
        }

        /// <summary>
        /// Reuses a LocomotionController already on the object, or adds one. The curved line starts
        /// at velocity 10 until RecalculateCurvedLineVelocity replaces it.
        /// </summary>
        private void InitializeLocomotionController()
        {
            LocomotionController = gameObject.GetComponent<LocomotionController>() ?? gameObject.AddComponent<LocomotionController>();
            
            if (m_HMDUser != null)
            {
                LocomotionController.Frame = m_HMDUser.transform;
                LocomotionController.UserHead = m_HMDUser.UserHead.transform;
            }
            else
            {
                Debug.LogError("No User found, failed to initialize locomotion controller", this);
            }
           
            var modelBase = gameObject.GetComponent<ControllerModelBase>();
            CurvedLineWithIgnorePlane = new CurvedLineWithIgnorePlane(transform, 10.0f);

            LocomotionSpeedControl hoverState = null;
            var flyModeIsActive = false;
            // Without a configuration path, HoverState receives a null speed control and fly mode
            // stays off.
            if (m_ConfigurationPath != null)
            {
                ConfigurationFile configFile = ConfigurationFile.Load(m_ConfigurationPath.ConfigPath);
                flyModeIsActive = configFile.FlyModeIsActive;
                hoverState = GetComponentInParent<LocomotionSpeedControl>();
                if (hoverState != null)
                {
                    hoverState.HoverTranslationMultiplier = (float) configFile.HoverTranslationSpeed;
                }
            }
            LocomotionController.AddLocomotionState(new HoverState(hoverState, flyModeIsActive));
            LocomotionController.AddLocomotionState(new TeleportationState(CurvedLineWithIgnorePlane, (int)m_locomotionLayerMask));
        }

        private void InitializeModeController()
        {
            ModeController.Initialize(new DefaultMode(DefaultControllerComponents));
        }

        private void AddModeControllerComponent()
        {
            ModeController = gameObject.GetComponent<ModeController>() ?? gameObject.AddComponent<ModeController>();
        }
        
        /// <summary>
        /// Copies the chosen type to every presenter under the same user, so a choice made on one
        /// hand applies to both. With no user, it applies to this presenter only.
        /// </summary>
        private void LocomotionTargetChanged(DeviceIdentifier identifier, Type locomotionType)
        {
            if (identifier == m_deviceIdentifier)
            {
                AbstractUser abstractUser = GetComponentInParent<AbstractUser>();
                if (abstractUser != null)
                {
                    foreach (var controllerPresenter in abstractUser.GetComponentsInChildren<ControllerPresenter>())
                    {
                        controllerPresenter.m_targetLocomotionType = locomotionType;
                    }
                }
                else
                {
                    m_targetLocomotionType = locomotionType;
                }
            }
        }

        [UIEntry("Controller/Default Mode/Navigation", "Navigation Selection",
            IconPath = "Sprites/UI/UISprites[3]", Order = 120)]
        [UIEntry("Controller/Grab Mode/Navigation", "Navigation Selection",
            IconPath = "Sprites/UI/UISprites[3]", Order = 120)]
        private static void EnteredLocomotionSelection()
        {
            // Do nothing here
        }

        /// <summary>
        /// Each entry is registered under both the default and grab mode menus. The sender must be
        /// a MonoBehaviour below a ControllerPresenter, whose identifier is used to route the
        /// change.
        /// </summary>
        [UIEntry("Controller/Default Mode/Navigation/Teleport", "Teleportation",
            IconPath = "Sprites/UI/UISprites[7]", Order = 50)]
        [UIEntry("Controller/Grab Mode/Navigation/Teleport", "Teleportation",
            IconPath = "Sprites/UI/UISprites[7]", Order = 50)]
        private static void ActivateTeleport(object sender)
        {
            LocomotionChanged?.Invoke(((MonoBehaviour) sender).GetComponentInParent<ControllerPresenter>().m_deviceIdentifier, typeof(TeleportationState));
        }

        [UIEntry("Controller/Default Mode/Navigation/Hover", "Hover",
            IconPath = "Sprites/UI/UISprites[6]", Order = 100)]
        [UIEntry("Controller/Grab Mode/Navigation/Hover", "Hover",
            IconPath = "Sprites/UI/UISprites[6]", Order = 100)]
        private static void ActivateHover(object sender)
        {
            LocomotionChanged?.Invoke(((MonoBehaviour) sender).GetComponentInParent<ControllerPresenter>().m_deviceIdentifier, typeof(HoverState));
        }
    }
}
