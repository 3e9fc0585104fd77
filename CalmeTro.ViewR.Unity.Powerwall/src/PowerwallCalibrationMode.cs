/*
 * Controller mode that collects calibration points. While active it shows a UI prefab on the
 * controller, turns on locomotion and the controller representation, and adds the controller's
 * local position to the measurement tool on each trigger press. Entering and leaving are paired:
 * the listener is added then removed, the prefab is created then destroyed, and the components are
 * turned on then off.
 */
using CalmeTro.AdvancedScreenToolkit.Measuring;
using CalmeTro.StateMachine;
using CalmeTro.ViewR.Common.Devices;
using CalmeTro.ViewR.Unity.VR;
using CalmeTro.ViewR.Unity.VR.Mode;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Powerwall
{
    public class PowerwallCalibrationMode : IModeState, IState
    {
        public string Name => "Calibration Mode";

        /// <summary>
        /// Path inside a Resources folder for the UI shown while calibrating.
        /// </summary>
        private readonly string m_prefabPath = "Prefabs/CalibrationActiveUI";

        private readonly IController m_controller;
        private readonly ControllerPresenter m_controllerPresenter;
        private MeasurementTool m_measurementTool;
        private GameObject m_prefab;

        /// <summary>
        /// Latch that is true from a press until its release, so holding the trigger adds only one
        /// point.
        /// </summary>
        private bool m_pointRegisterd = false;

        public PowerwallCalibrationMode(ControllerPresenter controllerPresenter, MeasurementTool measurementTool)
        {
            m_controller = controllerPresenter.GetComponent<IController>();
            m_controllerPresenter = controllerPresenter;
            m_measurementTool = measurementTool;
        }

        public void OnEnterState()
        {
            Debug.Log("Started Calibration Mode");

            m_controller.AddListener<bool>(ControllerInputIdentifier.TriggerClicked, Controller_TriggerClickChanged);
            // A new instance is made on every entry and destroyed in OnExitState.
            m_prefab = GameObject.Instantiate(Resources.Load<GameObject>(m_prefabPath));
            m_prefab.transform.SetParent(m_controllerPresenter.transform);
            m_prefab.transform.localRotation = Quaternion.identity;
            m_prefab.transform.localPosition = Vector3.zero;
            m_controller.HapticPulse(1f, 100, 0.5f);
            // Reset so that a release missed while the mode was inactive does not block the first
            // press.
            m_pointRegisterd = false;

            m_controllerPresenter.DefaultControllerComponents.SetLocomotionActive(true);
            m_controllerPresenter.DefaultControllerComponents.SetControllerRepresentationActive(true);
        }

        public void OnUpdateState()
        {
        }

        public void OnExitState()
        {
            Debug.Log("Ending Calibration Mode");

            m_controller.RemoveListener<bool>(ControllerInputIdentifier.TriggerClicked, Controller_TriggerClickChanged);
            GameObject.Destroy(m_prefab);
            m_controllerPresenter.DefaultControllerComponents.SetLocomotionActive(false);
            m_controllerPresenter.DefaultControllerComponents.SetControllerRepresentationActive(false);
        }

        private void Controller_TriggerClickChanged(bool value)
        {
            // A press while unlatched adds a point and latches; a release unlatches; a press while
            // latched or a release while unlatched changes nothing.
            if (value == true && m_pointRegisterd == false)
            {
                m_pointRegisterd = true;
                // The position is local, meaning relative to the controller's parent transform.
                m_measurementTool.AddPoint(m_controllerPresenter.transform.localPosition);
                m_controller.HapticPulse(0.2f, 160, 0.5f);
            }
            else if (value == false && m_pointRegisterd == true)
                m_pointRegisterd = false;
        }
    }
}
