/*
 * A transition trigger that fires when the controller's requested target mode is exactly type T.
 */
using CalmeTro.StateMachine;

namespace CalmeTro.ViewR.Unity.VR.Mode
{
    public class ModeChangeAction<T> : StateAction
    {
        private readonly ModeController m_ModeController;

        public ModeChangeAction(ModeController modeController)
        {
            m_ModeController = modeController;
        }
        
        public override void HandleCurrentStateChanged()
        {
            // Not needed here
        }

        public override void Update()
        {
            // Types are compared for exact equality, so a subclass of T never matches.
            if (typeof(T) == m_ModeController.TargetMode)
                OnActionInvoked();
        }
    }
}
