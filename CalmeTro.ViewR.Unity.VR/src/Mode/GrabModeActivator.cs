/*
 * Gives each listed controller presenter its own inactive grab tool instance and a GrabMode that
 * wraps it. It then switches all presenters into or out of that mode together. The scene pointer
 * and event system arrive through Zenject method injection and must be set before Start registers
 * the modes.
 */
using System.Collections.Generic;
using CalmeTro.ViewR.Common.Devices;
using UnityEngine;
using Zenject;
using CalmeTro.ViewR.Unity.VR.Mode;
using XRDeviceIdentifier = CalmeTro.ViewR.Common.Devices.DeviceIdentifier;

namespace CalmeTro.ViewR.Unity.VR.Mode
{
    public class GrabModeActivator : MonoBehaviour
    {
        private IScenePointer m_ScenePointer;
        private IVRPointerEventSystem m_PointerEventSystem;
        
        public List<ControllerPresenter> controllerPresenter;
        public GameObject LeftHandGrabToolPrefab;
        public GameObject RightHandGrabToolPrefab;

        [Inject]
        public void Init(IScenePointer scenePointer, IVRPointerEventSystem pointerEventSystem)
        {
            m_ScenePointer = scenePointer;
            m_PointerEventSystem = pointerEventSystem;
        }
        
        private void Start()
        {
            foreach (var c in controllerPresenter) Register(c);
        }

        private void Register(ControllerPresenter presenter)
        {
            // Any identifier other than RightHand, left hand included, gets the left-hand prefab.
            var prefab = presenter.DeviceIdentifier == XRDeviceIdentifier.RightHand ?
                RightHandGrabToolPrefab : LeftHandGrabToolPrefab;
            
            var go = Instantiate(prefab, presenter.transform);
            // The tool stays inactive until GrabMode's entry activates it.
            go.SetActive(false);

            // With ModeController, a registration made before Initialize is queued and wired up
            // later.
            presenter.ModeController.RegisterMode(new GrabMode(presenter, m_ScenePointer, m_PointerEventSystem, go));
        }

        public void ActivateGrabMode()
        {
            // Return values are ignored, so a presenter that cannot switch just keeps its current
            // mode.
            foreach (var c in controllerPresenter)
                c.ModeController.TryActivateMode(typeof(GrabMode));
        }

        /// <summary>
        /// Targets the default mode through TryDeactivateMode, not WorkMode.
        /// </summary>
        public void ActivateWorkMode()
        {
            foreach (var c in controllerPresenter)
                c.ModeController.TryDeactivateMode();
        }
        
    }
}
