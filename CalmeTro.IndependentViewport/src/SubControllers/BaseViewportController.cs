/*
 * Shared base for the viewport sub-controllers: each instance owns its own ViewportState and uses
 * it to switch its camera controller and its representation object on and off. Activate and
 * Deactivate check that state first, so calling either one again when the state already matches
 * does nothing. IsActive reports the camera controller's flag, not this state machine.
 */
using CalmeTro.IndependentViewport.Camera;
using CalmeTro.ViewR.Common.User;
using UnityEngine;

namespace CalmeTro.IndependentViewport.SubControllers
{
    public class BaseViewportController
    {
        public bool IsActive => m_ViewportCameraController.IsActive;
        internal readonly IViewportCameraController m_ViewportCameraController;
        internal readonly GameObject m_Representation;

        internal IUser m_user;
        internal Transform m_Transform;

        /// <summary>
        /// Built per instance, so every sub-controller tracks its own state independently of the
        /// others that share the camera.
        /// </summary>
        internal readonly ViewportState m_ViewportState;

        protected BaseViewportController(IViewportCameraController viewport, Transform transform, GameObject representation)
        {
            m_ViewportCameraController = viewport;
            m_ViewportState = new ViewportState();
            m_Transform = transform;
            m_Representation = representation;
        }

        protected void Activate()
        {
            // Any state other than active, including rotating or panning, passes this check.
            if (m_ViewportState.CurrentState != State.active)
            {
                // The user is found lazily among the transform's parents on the first activation,
                // unless a subclass has already set it.
                if(m_user == null)
                    m_user = m_Transform.GetComponentInParent<IUser>();
                m_ViewportCameraController.Activate();
                m_Representation.SetActive(true);
                m_ViewportState.HandleEvent(Event.activate);
            }
        }

        protected void Deactivate()
        {
            // Any state other than inactive passes this check, so the camera and representation
            // are switched off even from rotating or panning.
            if (m_ViewportState.CurrentState != State.inactive)
            {
                m_ViewportCameraController.Deactivate();
                m_Representation.SetActive(false);
                m_ViewportState.HandleEvent(Event.deactivate);
            }
        }
    }
}
