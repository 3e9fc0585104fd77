/*
 * Mode state that, while active, drives every CameraAnimation found in the scene and lets any of
 * four controller buttons end it. On entry it hooks the buttons, starts the animations, switches
 * locomotion and the VR pointer off, and shows the controller model and the immersive menu. On
 * exit it unhooks the same buttons, stops the animations and hides the controller model and the
 * menu again. A press on any hooked button asks the shared mode controller to deactivate the mode.
 */
using CalmeTro.StateMachine;
using CalmeTro.ViewR.Common.Devices;
using CalmeTro.ViewR.Unity.VR;
using CalmeTro.ViewR.Unity.VR.Mode;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.SDK.Converter
{
    public class CameraAnimationMode : IModeState
    {
        private readonly IController m_Controller;
        private readonly IDefaultControllerComponents m_DefaultControllerComponents;
        private readonly IModeController m_ModeController;
        /// <summary>
        /// Filled on entry with the instances that were started. Stopping queries the scene again
        /// instead of reading this array.
        /// </summary>
        private CameraAnimation[] m_StartedCameraAnimations;

        public CameraAnimationMode(IController controller, IDefaultControllerComponents defaultControllerComponents, IModeController modeController)
        {
            m_Controller = controller;
            m_DefaultControllerComponents = defaultControllerComponents;
            m_ModeController = modeController;
        }

        public string Name { get; }

        public void OnEnterState()
        {
            RegisterListenersToAllControllerButtons();
            StartAllAnimationsInScene();

            m_DefaultControllerComponents.SetLocomotionActive(false);
            m_DefaultControllerComponents.SetControllerRepresentationActive(true);
            m_DefaultControllerComponents.SetVrPointerActive(false);
            m_DefaultControllerComponents.SetImmersiveMenuActive(true);
        }

        public void OnUpdateState()
        {
        }

        public void OnExitState()
        {
            RemoveListeners();
            StopAllAnimationsInScene();

            m_DefaultControllerComponents.SetControllerRepresentationActive(false);
            m_DefaultControllerComponents.SetImmersiveMenuActive(false);
        }

        private void RegisterListenersToAllControllerButtons()
        {
            // Each button gets the same method group, so RemoveListeners can detach them with
            // equal delegates.
            m_Controller.AddListener<bool>(ControllerInputIdentifier.TipButton, DeactivateThisMode);
            m_Controller.AddListener<bool>(ControllerInputIdentifier.FrontButton, DeactivateThisMode);
            m_Controller.AddListener<bool>(ControllerInputIdentifier.Button1, DeactivateThisMode);
            m_Controller.AddListener<bool>(ControllerInputIdentifier.KnobButton, DeactivateThisMode);
        }

        private void DeactivateThisMode(bool clicked)
        {
            // Only the pressed value (true) deactivates the mode; release events carrying false
            // are ignored.
            if (clicked)
            {
                m_ModeController.TryDeactivateMode();
            }
        }


        private void StartAllAnimationsInScene()
        {
            // FindObjectsOfType returns only active objects, so animations on inactive objects are
            // not started.
            m_StartedCameraAnimations = GameObject.FindObjectsOfType<CameraAnimation>();
            foreach (var cameraAnimation in m_StartedCameraAnimations)
                cameraAnimation.StartAnimation();
        }

        private void RemoveListeners()
        {
            m_Controller.RemoveListener<bool>(ControllerInputIdentifier.TipButton, DeactivateThisMode);
            m_Controller.RemoveListener<bool>(ControllerInputIdentifier.FrontButton, DeactivateThisMode);
            m_Controller.RemoveListener<bool>(ControllerInputIdentifier.Button1, DeactivateThisMode);
            m_Controller.RemoveListener<bool>(ControllerInputIdentifier.KnobButton, DeactivateThisMode);
        }

        private static void StopAllAnimationsInScene()
        {
            // A fresh query stops every CameraAnimation that is active at exit, including any that
            // appeared after entry, and skips any deactivated since entry.
            var cameraAnimations = GameObject.FindObjectsOfType<CameraAnimation>();

            foreach (var cameraAnimation in cameraAnimations)
                cameraAnimation.StopAnimation();
        }
    }
}
