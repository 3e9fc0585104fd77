/*
 * Connects the controller's squeeze, trigger and grip inputs to a VR pointer and to the user's
 * selection, but only while no controller menu is active. Listeners are attached once the
 * ControllerPresenter is initialized and removed on disable. A mode-change handler enables the
 * component only in DefaultMode, which drives that attach and detach cycle.
 */
namespace CalmeTro.ViewR.Unity.UI.Immersive
{
    using CalmeTro.ViewR.Unity.VR;
    using CalmeTro.ViewR.Unity.VR.Mode;
    using CalmeTro.ViewR.Common.Devices;
    using CalmeTro.ViewR.Common.User;
    using UnityEngine;

    public class ImmersiveVRPointer : MonoBehaviour
	{
		[SerializeField]
		private VRPointer m_VRPointer;	

		private readonly ControllerInputIdentifier m_squeezDelegate = ControllerInputIdentifier.Squeeze;
		private readonly ControllerInputIdentifier m_clickDelegate = ControllerInputIdentifier.TriggerButton;
		private readonly ControllerInputIdentifier m_DeselectDelegate =
			ControllerInputIdentifier.GripButton;

		private bool m_softTriggerPoint = false;
		private float m_softTriggerValue = 0.97f;

		private bool m_attached = false;

		private IUser m_user;
		private IController m_controller;
		private ControllerPresenter m_controllerPresenter;

        private void Start()
        {
            m_user = GetComponentInParent<IUser>();
          
            // Sets the soft trigger flag from the XR device model string: false for Vive models,
            // true otherwise.
            if (UnityEngine.XR.XRDevice.model.ToLower().Contains("vive"))
				m_softTriggerPoint = false;
			else
				m_softTriggerPoint = true;
        }

        private void OnEnable()
		{
			m_controllerPresenter = GetComponent<ControllerPresenter>();
			if (m_controllerPresenter.IsInitalized)
				AttachListeners();
			else {
				// Removing before adding keeps the handler from being subscribed twice across
				// repeated enables.
				m_controllerPresenter.Initialized -= AttachListeners;
				m_controllerPresenter.Initialized += AttachListeners;
			}
		}

		private void AttachListeners() {
			// m_attached prevents adding controller listeners twice; OnDisable clears it so a
			// later enable reattaches them.
			if (!m_attached) {
				m_controller = GetComponent<IController>();
				m_controller.AddListener<float>(m_squeezDelegate, Controller_SqueezeChanged);
				m_controller.AddListener<bool>(m_clickDelegate, Controller_TriggerClickChanged);
				m_controller.AddListener<bool>(m_DeselectDelegate, Controller_DeselectClickChanged);

				m_controllerPresenter.ModeController.ModeChanged -= ModeController_ModeChanged;
				m_controllerPresenter.ModeController.ModeChanged += ModeController_ModeChanged;
				m_attached = true;
			}
			m_controllerPresenter.Initialized -= AttachListeners;
		}

		private void ModeController_ModeChanged(IModeState obj) {
			// This is an exact type match, so subclasses of DefaultMode also disable the
			// component. The handler stays subscribed while disabled, which is how the component
			// gets re-enabled.
			if (obj.GetType() == typeof(DefaultMode))
				enabled = true;
			else
				enabled = false;
		}

		private void OnDisable()
        {
            if (m_controller != null)
            {
                m_controller.RemoveListener<float>(m_squeezDelegate, Controller_SqueezeChanged);
                m_controller.RemoveListener<bool>(m_clickDelegate, Controller_TriggerClickChanged);
                m_controller.RemoveListener<bool>(m_DeselectDelegate, Controller_DeselectClickChanged);
                m_attached = false;
            }

            // Disabling always turns the pointer off, even when no controller was attached.
            m_VRPointer.PointerIsActive = false;
		}
        
		private void Controller_DeselectClickChanged(bool value)
		{
			// A grip press clears the user's selection; m_user is null if no IUser was found among
			// the parents.
			if (value && !m_controllerPresenter.ControllerMenuActive)
				m_user?.Selector.ClearSelection();
		}
        
		private void Controller_SqueezeChanged(float value)
		{
			if (!m_controllerPresenter.ControllerMenuActive)
			{
				if (m_VRPointer.PointerIsEnabled)
				{
					// The pointer turns on only when squeeze exceeds 0.1 while the pointer is
					// enabled and no menu is open; every other case falls through and turns it
					// off.
					if (value > 0.1f)
					{
						m_user = GetComponentInParent<IUser>();
						m_VRPointer.PointerIsActive = true;
						return;
					}
				}
			}
			m_VRPointer.PointerIsActive = false;
		}

		private void Controller_TriggerClickChanged(bool pressed)
        {
            if (!m_controllerPresenter.ControllerMenuActive)
            {
                if (pressed)
                    m_VRPointer.PointerPressDown();
                else
                    m_VRPointer.PointerPressUp();
            }
        }
    }
}
