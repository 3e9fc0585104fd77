/*
 * Connects a VR controller to the powerwall. Initalize registers a calibration mode with the
 * controller's mode controller, either right away or once the controller reports that it is
 * initialized. AttachController then reparents the controller under this transform, sets the
 * origin, adds an indicator and binds locomotion to this frame and the user's head. Activate and
 * DeactivateCalibrationMode switch that mode on and off.
 */
using CalmeTro.AdvancedScreenToolkit.Measuring;
using CalmeTro.Unity.VR.Locomotion;
using CalmeTro.ViewR.Unity.VR;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Powerwall
{
    public class ControllerHandler : MonoBehaviour
    {
        [SerializeField]
        private ControllerPresenter m_Controller;
        [SerializeField]
        private GameObject m_PowerwallIndicator;
        [SerializeField]
        private LayerMask m_VrPointerLayerMask;

        /// <summary>
        /// Is set only after every step of AttachController has succeeded, so a return on a missing
        /// LocomotionController lets a later call try again.
        /// </summary>
        private bool m_IsAlreadyAttached = false;

        private IOriginWriter m_OriginWriter;
        private MeasurementTool m_MeasurementTool;

        public ControllerPresenter Controller
        {
            get
            {
                return m_Controller;
            }

            set
            {
                m_Controller = value;
            }
        }

        public GameObject PowerwallIndicator
        {
            get
            {
                return m_PowerwallIndicator;
            }

            set
            {
                m_PowerwallIndicator = value;
            }
        }

        public LayerMask VrPointerLayerMask
        {
            get => m_VrPointerLayerMask;
            set => m_VrPointerLayerMask = value;
        }

        public IOriginWriter OriginWriter
        {
            get => m_OriginWriter;
            set => m_OriginWriter = value;
        }

        public void Initalize(MeasurementTool measurementTool)
        {
            m_MeasurementTool = measurementTool;

            // If the controller is already initialized, the mode is registered now; otherwise
            // registration waits for its Initialized event.
            if (m_Controller.IsInitalized)
                RegisterCalibrationMode();
            else
                m_Controller.Initialized += RegisterCalibrationMode;
        }

        public void AttachController(Transform userHeadTransform)
        {
            if (m_IsAlreadyAttached)
            {
                Debug.LogWarning("Controller is already attached to powerwall");
                return;
            }

            // Checked before anything is reparented, so a failed attempt leaves the scene
            // unchanged.
            LocomotionController locomotionController = m_Controller.GetComponent<LocomotionController>();

            if (locomotionController == null)
            {
                Debug.LogError("Locomotion Controller not found! Is the Controller turned on?");
                return;
            }

            // The controller becomes a child of this transform, which also serves as the origin
            // given to the origin writer.
            m_Controller.transform.SetParent(transform);
            SetOriginInController(transform);

            var indicator = Instantiate(m_PowerwallIndicator);
            indicator.transform.SetParent(m_Controller.transform);
            // Places the indicator 0.2 units behind the controller along its local z axis.
            indicator.transform.localPosition = new Vector3(0, 0, -0.2f);
            indicator.transform.localRotation = Quaternion.identity;

            // The controller is expected to carry a VRPointer, whose gizmo layer mask is set from
            // this handler.
            m_Controller.GetComponent<VRPointer>().SetGizmoLayerMask(m_VrPointerLayerMask);

            // Locomotion moves this frame, relative to the given head, with rotation turned on.
            locomotionController.Frame = transform;
            locomotionController.UserHead = userHeadTransform;
            locomotionController.UseRotation = true;

            m_IsAlreadyAttached = true;
        }

        public void ActivateCalibrationMode()
        {
            // Any current mode is deactivated first, then the calibration mode is activated.
            m_Controller.ModeController.TryDeactivateMode();
            m_Controller.ModeController.TryActivateMode<PowerwallCalibrationMode>();
        }

        public void DeactivateCalibrationMode()
        {
            m_Controller.ModeController.TryDeactivateMode();
        }

        private void RegisterCalibrationMode()
        {
            m_Controller.ModeController.RegisterMode(new PowerwallCalibrationMode(m_Controller, m_MeasurementTool));
            // Unsubscribes so that the mode is registered once even if Initialized fires again;
            // when called directly, the removal does nothing.
            m_Controller.Initialized -= RegisterCalibrationMode;
        }

        private void SetOriginInController(Transform originTransform)
        {
            // Falls back to a component on this object when no writer was assigned through
            // OriginWriter.
            if (m_OriginWriter == null)
                m_OriginWriter = GetComponent<IOriginWriter>();

            m_OriginWriter.SetOrigin(originTransform);
        }
    }
}
