/*
 * The baseline controller mode. Entering turns on locomotion, the controller model, the VR pointer
 * and the immersive menu, and leaving turns off all of them except the menu.
 */
namespace CalmeTro.ViewR.Unity.VR.Mode
{
    public class DefaultMode : IModeState
    {
        private readonly IDefaultControllerComponents m_DefaultControllerComponents;

        public string Name => "Default Mode";

        public DefaultMode(IDefaultControllerComponents defaultControllerComponents)
        {
            m_DefaultControllerComponents = defaultControllerComponents;
        }
        
        public void OnEnterState()
        {
            m_DefaultControllerComponents.SetLocomotionActive(true);
            m_DefaultControllerComponents.SetControllerRepresentationActive(true);
            m_DefaultControllerComponents.SetVrPointerActive(true);
            m_DefaultControllerComponents.SetImmersiveMenuActive(true);
        }

        public void OnUpdateState()
        {

        }

        /// <summary>
        /// The menu stays on here; GrabMode also enables it on entry, so switching into GrabMode
        /// keeps the menu visible throughout.
        /// </summary>
        public void OnExitState()
        {
            m_DefaultControllerComponents.SetLocomotionActive(false);
            m_DefaultControllerComponents.SetControllerRepresentationActive(false);
            m_DefaultControllerComponents.SetVrPointerActive(false);
        }
    }
}
