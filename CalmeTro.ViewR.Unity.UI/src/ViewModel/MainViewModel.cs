/*
 * Serves as the Unity-side main view model. It creates commands for antialiasing, the independent
 * viewport, the cutplane and grab/work mode, exposes progress-bar, grid-floor and sun properties,
 * and registers static menu entries through UIEntry attributes. The static entry methods forward
 * to static commands and to the static CoreData, and Initialize fills both when Zenject injects
 * it. Menu actions therefore depend on Initialize having run, and they reach the instance that ran
 * it last. The cutplane and mode commands raise status events that other view models, such as
 * StartViewModel, listen to. Each frame, Update routes mouse input to the independent viewport
 * controller.
 */
using CalmeTro.IndependentViewport;
using CalmeTro.ViewR.Common;
using CalmeTro.ViewR.Common.UI.Attributes;
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Unity.Common;
using CalmeTro.ViewR.Unity.Common.ViewModel;
using CalmeTro.ViewR.Unity.UI.Interactive;
using CalmeTro.ViewR.Unity.UI.Utils;
using CalmeTro.ViewR.Unity.VR;
using CalmeTro.ViewR.Unity.VR.Mode;
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.EventSystems;
using Zenject;

namespace CalmeTro.ViewR.Unity.UI.ViewModel
{
    public class MainViewModel : UnityViewModelBase, IMainViewModel
    {
        [Inject]
        private IIndependentViewportController m_IndependentViewportController;

        /// <summary>
        /// This field is static so that the static IsCutplaneAvailable check can read it.
        /// Initialize sets it, and every instance shares the value.
        /// </summary>
        private static CoreData m_CoreData;
        public event EventHandler CutplaneStatusChanged;
        public event EventHandler<bool> GrabModeStatusChanged;
        public event EventHandler<bool> WorkModeStatusChanged;

        private float m_progressbarValue;
        private bool m_isProgressbarActive;
        [SerializeField]
        private ResetAll m_ResetAllController;
        [SerializeField]
        private EventSystem m_UIEventSystem;
        [SerializeField]
        private GameObject m_CutplaneGameObject;
        [SerializeField]
        private Light m_Sun;
        [SerializeField]
        private MeshRenderer m_GridFloor;

        /// <summary>
        /// Initialize resolves this from m_CutplaneGameObject, and ToggleCutplaneExecute uses it.
        /// </summary>
        internal ICutplane m_Cutplane;

        public ICommand ResetAllCommand { get; private set; }
        public ICommand ChangeAACommand { get; private set; }
        public ICommand ToggleCutplaneCommand { get => m_ToggleCutplaneCommand; }
        public ICommand ToggleIndependentViewportCommand { get; private set; }
        public ICommand ImportAnimationSequenceCommand { get; private set; }
        public ICommand ToggleManipulator { get; private set; }
        public ICommand NextCameraCommand { get; private set; }
        public static ICommand StopAnimationsCommand { get; private set; }
        public static ICommand PauseAnimationsCommand { get; private set; }
        public static ICommand PlayAnimationsCommand { get; private set; }
        /// <summary>
        /// These commands are static so the static menu handlers can reach them. Of them, only
        /// ActivateGrabModeCommand and ActivateWorkModeCommand are assigned here, in Initialize.
        /// </summary>
        public static ICommand ActivateGrabModeCommand { get; private set; }
        public static ICommand ActivateWorkModeCommand { get; set; }

        public float ProgressbarValue
        {
            get { return this.m_progressbarValue; }
            // SetProperty stores the value and notifies bound views. SaveViewModel sets this to 0
            // when a save starts and then updates it with reported progress.
            set { this.SetProperty(ref m_progressbarValue, value); }
        }

        public bool IsProgressbarActive
        {
            get
            {
                return m_isProgressbarActive;
            }
            set { this.SetProperty(ref m_isProgressbarActive, value); }
        }

        public bool IsGridFloorActive
        {
            // This reads and writes the renderer's enabled flag directly, with no backing field
            // and no change notification.
            get => m_GridFloor.enabled;
            set => m_GridFloor.enabled = value;
        }
        public bool IsSunActive
        {
            // The sun counts as active only while it casts shadows. Setting true gives soft
            // shadows and false removes them, but the light itself stays on.
            get => m_Sun.shadows != LightShadows.None;
            set => m_Sun.shadows = value ? LightShadows.Soft : LightShadows.None;
        }

        /// <summary>
        /// The two attributes register the same topic under both the Default Mode menu and the Grab
        /// Mode menu.
        /// </summary>
        [UIEntry("Controller/Default Mode/Interaction", "Interaction Selection", IconPath = "Sprites/UI/Interaction", Order = 20)]
        [UIEntry("Controller/Grab Mode/Interaction", "Interaction Selection", IconPath = "Sprites/UI/Interaction", Order = 20)]
        private static void EnteredInteractionSelection()
        {
            // dummy, acts as topic within menu structure
        }

        [UIEntry("Controller/Default Mode/Interaction/Grab Mode", "Grab Mode", IconPath = "Sprites/UI/GrabMode", Order = 50)]
        [UIEntry("Controller/Grab Mode/Interaction/Grab Mode", "Grab Mode", IconPath = "Sprites/UI/GrabMode", Order = 50)]
        private static void ActivateGrabMode(object sender)
        {
            // This call has no null check, so Initialize must have assigned the command before the
            // menu entry is used.
            ActivateGrabModeCommand.Execute(sender);
        }

        [UIEntry("Controller/Default Mode/Interaction/Work Mode", "Work Mode", IconPath = "Sprites/UI/WorkMode", Order = 50)]
        [UIEntry("Controller/Grab Mode/Interaction/Work Mode", "Work Mode", IconPath = "Sprites/UI/WorkMode", Order = 50)]
        private static void ActivateWorkMode(object sender)
        {
            ActivateWorkModeCommand?.Execute(sender);
        }

        /// <summary>
        /// pVisible names the static IsCutplaneAvailable property, which controls whether this
        /// entry is visible.
        /// </summary>
        [UIEntry("Controller/Evaluation Mode/ToggleCutplane", "Cutplane On/Off",
            IconPath = "Sprites/UI/Cutplane",
            pVisible = nameof(IsCutplaneAvailable),
            Order = 100)]
        private static void ToggleCutplane(object sender)
        {
            m_ToggleCutplaneCommand.Execute(sender);
        }

        public static bool IsCutplaneAvailable
        {
            get
            {
                // This stays false until Initialize stores CoreData, so before injection the
                // cutplane entry reports itself unavailable.
                return m_CoreData != null
                    && m_CoreData.CutplaneAvailable;
            }
        }

        public static bool ModeSelectionAvailable { get; }
        [UIEntry("Controller/Default Mode/ModeSelection", "Mode Selection", IconPath = "Sprites/UI/UISprites[0]", pVisible = nameof(ModeSelectionAvailable))]
        [UIEntry("Controller/Grab Mode/ModeSelection", "Mode Selection", IconPath = "Sprites/UI/UISprites[0]", pVisible = nameof(ModeSelectionAvailable))]
        private static void ModeSelectionExecuted()
        {
            // dummy
            Debug.Log("Mode Selection Executed");
        }

        public static bool AnimationMenuActive { get; private set; }
        [UIEntry("Controller/Default Mode/ModeSelection/Animation Mode", "Animation Mode", pVisible = nameof(AnimationMenuActive))]
        [UIEntry("Controller/Grab Mode/ModeSelection/Animation Mode", "Animation Mode", pVisible = nameof(AnimationMenuActive))]
        private static void AnimationModeSelectedOnUI()
        {
            // done within /Controller/Animation Mode
            // Action not needed in this Entry
        }

        [UIEntry("Controller/Animation Mode", "Animation Mode", IconPath = "Sprites/UI/baseline_movie_white_18dp", pVisible = nameof(AnimationMenuActive))]
        private static void AnimationMode()
        {   // dummy functions will display all Submenus below based on Settings Groups (e.g. Videocontroller)
            Debug.Log("Enterend Animation Menu");
        }

        [UIEntry("Controller/Animation Mode/Play", "Play animations", IconPath = "Sprites/UI/baseline_play_arrow_white_18dp", pVisible = nameof(AnimationMenuActive))]
        private static void PlayAnimations()
        {
            PlayAnimationsCommand.Execute(null);
        }

        /// <summary>
        /// Has its own path and label, separate from the Play entry.
        /// </summary>
        [UIEntry("Controller/Animation Mode/Stop", "Stop animations", IconPath = "Sprites/UI/baseline_play_arrow_white_18dp", pVisible = nameof(AnimationMenuActive))]
        private static void StopAnimations()
        {
            StopAnimationsCommand.Execute(null);
        }

        [UIEntry("Controller/Animation Mode/Pause", "Pause animations", IconPath = "Sprites/UI/baseline_play_arrow_white_18dp", pVisible = nameof(AnimationMenuActive))]
        private static void PauseAnimations()
        {
            PauseAnimationsCommand.Execute(null);
        }

        public string UserInformation
        {
            get
            {
                // This always returns the same fixed greeting, with no setter or change
                // notification.
                return "Welcome";
            }
        }

        /// <summary>
        /// Zenject calls this injection method with CoreData. It creates the instance commands and
        /// fills the static CoreData and the command fields that the static menu handlers use.
        /// </summary>
        [Inject]
        public void Initialize(CoreData coreData)
        {
            // If the GameObject has no component implementing ICutplane, GetComponent returns
            // null, and toggling the cutplane would then throw.
            m_Cutplane = m_CutplaneGameObject.GetComponent<ICutplane>();

            m_CoreData = coreData;

            ChangeAACommand = new RelayCommand(ChangeAAExecute);
            ToggleIndependentViewportCommand = new RelayCommand(ToggleIndependentViewportExecute);
            // The backing field is static, so the instance whose Initialize runs last decides
            // which cutplane the static ToggleCutplane entry reaches.
            m_ToggleCutplaneCommand = new RelayCommand(ToggleCutplaneExecute);
            ActivateGrabModeCommand = new RelayCommand(ActivateGrabModeExecute);
            ActivateWorkModeCommand = new RelayCommand(ActivateWorkModeExecute);
        }

        /// <summary>
        /// This is the static backing for ToggleCutplaneCommand, so the static ToggleCutplane menu
        /// handler can call it.
        /// </summary>
        private static ICommand m_ToggleCutplaneCommand;

        /// <summary>
        /// As a coroutine, this disables the current EventSystem for a single frame and then
        /// re-enables it.
        /// </summary>
        private IEnumerator StopDragging()
        {
            var sys = EventSystem.current;
            sys.enabled = false;
            yield return null;
            sys.enabled = true;
        }

        private void ToggleIndependentViewportExecute(object parameter)
        {
            m_IndependentViewportController.ToggleIndependentViewport();
        }

        private void ChangeAAExecute(object parameter)
        {
            // This cycles MSAA through 0 → 2 → 4 → 8 → 0. A zero setting jumps to 2, 8 wraps to 0,
            // and any other value doubles; for example, 4 becomes 8.
            if (QualitySettings.antiAliasing == 0)
            {
                QualitySettings.antiAliasing = 2;
            }
            else if (QualitySettings.antiAliasing == 8)
            {
                QualitySettings.antiAliasing = 0;
            }
            else
            {
                QualitySettings.antiAliasing *= 2;
            }
        }

        internal void ToggleCutplaneExecute(object parameter)
        {
            // The "as" cast with ?. lets a null parameter, or one that is not a MonoBehaviour,
            // fall through to the default parameterless toggle.
            var viewrUser = (parameter as MonoBehaviour)?.GetComponentInParent<ViewR.Unity.Common.User.ViewRUser>();
            if (viewrUser != null
                && viewrUser.UserHead is GameObject)
            {
                var head = viewrUser.UserHead;
                m_Cutplane.ToggleCutplane(head.transform, viewrUser.CutplaneSettings);
            }
            else
                m_Cutplane.ToggleCutplane();

            (parameter as MonoBehaviour)?.GetComponentInParent<ViewR.Unity.VR.IControllerPresenter>()?.ModeController.TryDeactivateMode();

            // This is raised after the cutplane toggle and after any active controller mode has
            // been deactivated. StartViewModel inverts its cached flag on each raise, so it must
            // fire once per toggle.
            CutplaneStatusChanged?.Invoke(this, null);
        }

        private void ActivateGrabModeExecute(object sender)
        {
            // FindObjectOfType searches the scene on every call. If no GrabModeActivator exists,
            // nothing is activated, but GrabModeStatusChanged still fires with true.
            var grabModeActivator = FindObjectOfType<GrabModeActivator>();
            grabModeActivator?.ActivateGrabMode();
            GrabModeStatusChanged?.Invoke(this, true);
        }

        private void ActivateWorkModeExecute(object sender)
        {
            var grabModeActivator = FindObjectOfType<GrabModeActivator>();
            // This mirrors grab-mode activation: WorkModeStatusChanged fires with true even when
            // no GrabModeActivator is found.
            grabModeActivator?.ActivateWorkMode();
            WorkModeStatusChanged?.Invoke(this, true);
        }

        private void Update()
        {
            // When the pointer is over a UI element handled by m_UIEventSystem, mouse input goes
            // to the outside-viewport handler instead of the viewport.
            if (!m_UIEventSystem.IsPointerOverGameObject())
            {
                m_IndependentViewportController.HandleMouseInputEventOnViewport();
            }
            else
            {
                m_IndependentViewportController.HandleMouseInputEventOutsideViewport();
            }
        }
    }
}
