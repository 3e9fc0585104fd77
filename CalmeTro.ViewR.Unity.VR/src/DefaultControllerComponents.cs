/*
 * Bundles a controller's visible representation, VR pointer, locomotion controller and immersive
 * menu so each can be switched on or off by itself: the representation through
 * GameObject.SetActive, the other three by setting their enable flags.
 */
using CalmeTro.Unity.VR.Locomotion;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.VR
{
    public class DefaultControllerComponents : IDefaultControllerComponents
    {
        private readonly GameObject m_ControllerRepresentation;
        private readonly IVRPointer m_VrPointer;
        private readonly ILocomotionController m_LocomotionController;
        private readonly IImmersiveMenu m_ImmersiveMenu;

        /// <summary>
        /// Arguments are stored as given, and every Set method dereferences its field, so each must
        /// be non-null before its Set method is called.
        /// </summary>
        public DefaultControllerComponents(GameObject controllerRepresentation, IVRPointer vrPointer, 
            ILocomotionController locomotionController, IImmersiveMenu immersiveMenu)
        {
            m_ControllerRepresentation = controllerRepresentation;
            m_VrPointer = vrPointer;
            m_LocomotionController = locomotionController;
            m_ImmersiveMenu = immersiveMenu;
        }

        public void SetControllerRepresentationActive(bool isActive)
        {
            m_ControllerRepresentation.SetActive(isActive);
        }

        public void SetVrPointerActive(bool isActive)
        {
            m_VrPointer.PointerIsEnabled = isActive;
        }

        public void SetLocomotionActive(bool isActive)
        {
            m_LocomotionController.LocomotionAllowed = isActive;
        }

        public void SetImmersiveMenuActive(bool isActive)
        {
            m_ImmersiveMenu.IsEnabled = isActive;
        }
    }
}
