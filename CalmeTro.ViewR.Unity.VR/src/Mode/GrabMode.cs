/*
 * A controller mode that hides the pointer and controller model and drives a grab tool object from
 * the trigger. Entry sets the components, activates and initialises the tool, then subscribes to
 * trigger clicks. Exit deactivates the tool and unsubscribes, but it leaves the components for the
 * next mode's entry to set.
 */
using CalmeTro.StateMachine;
using CalmeTro.ViewR.Common.Devices;
using CalmeTro.ViewR.Unity.VR.Mode;

namespace CalmeTro.ViewR.Unity.VR.Mode
{
    public class GrabMode : IModeState
    {
        private readonly CalmeTro.ViewR.Common.Devices.IController m_Controller;
        private readonly IControllerPresenter m_Presenter;
        private readonly IScenePointer m_ScenePointer;
        private readonly IVRPointerEventSystem m_VrPointerEventSystem;
        private readonly UnityEngine.GameObject m_GrabToolGo;
        private readonly GrabTool m_GrabTool;
        private IDefaultControllerComponents m_DefaultControllerComponents;
        
        public string Name { get; } = "Grab Mode";

        public GrabMode(IControllerPresenter presenter, IScenePointer scenePointer, IVRPointerEventSystem vrPointerEventSystem, UnityEngine.GameObject grabToolGo)
        {
            m_Presenter = presenter;
            m_Controller = presenter.Controller;
            m_ScenePointer = scenePointer;
            m_VrPointerEventSystem = vrPointerEventSystem;
            m_GrabToolGo = grabToolGo;
            // The component is looked up once here; if the object has no GrabTool, Init throws on
            // entry.
            m_GrabTool = m_GrabToolGo.GetComponent<GrabTool>();
        }
        
        public void OnEnterState()
        {
            // Read from the presenter on the first entry rather than in the constructor, then kept
            // for later entries.
            m_DefaultControllerComponents = m_DefaultControllerComponents ?? m_Presenter.DefaultControllerComponents;
            
            m_DefaultControllerComponents.SetLocomotionActive(true);
            m_DefaultControllerComponents.SetControllerRepresentationActive(false);
            m_DefaultControllerComponents.SetVrPointerActive(false);
            m_DefaultControllerComponents.SetImmersiveMenuActive(true);

            // Requested again on every entry, so the tool is initialised with the current user.
            var abstractUser = m_Presenter.GetAbstractUser();
            
            m_GrabToolGo.SetActive(true);
            m_GrabTool.Init(m_ScenePointer, m_VrPointerEventSystem, abstractUser);
            
            m_Controller.AddListener<bool>(ControllerInputIdentifier.TriggerClick, HandleTriggerClick);
        }

        /// <summary>
        /// A press (true) starts dragging and a release (false) stops it.
        /// </summary>
        private void HandleTriggerClick(bool isClicked)
        {
            if (isClicked)
                m_GrabTool.StartDragging();
            else
                m_GrabTool.StopDragging();
        }

        public void OnUpdateState()
        {

        }

        public void OnExitState()
        {
            m_GrabToolGo.SetActive(false);
            // Undoes the subscription made in OnEnterState; without it, each re-entry would add
            // another handler.
            m_Controller.RemoveListener<bool>(ControllerInputIdentifier.TriggerClick, HandleTriggerClick);
        }
    }
}
