/*
 * Raises the action whenever any key is pressed, but skips one Update after a state change during
 * which a key was already being pressed.
 */
using UnityEngine;

namespace CalmeTro.StateMachine.Unity
{
    public partial class AnyKeyDownAction : StateAction
    {
        public override void HandleCurrentStateChanged()
        {
            m_ShouldIgnoreFirstKeyDown = Input.anyKeyDown;
        }

        public override void Update()
        {
            // A key pressed in the frame the state changed would otherwise immediately trigger the
            // new state's action too.
            if (m_ShouldIgnoreFirstKeyDown)
            {
                m_ShouldIgnoreFirstKeyDown = false;
            }
            else
            {
                if (Input.anyKeyDown)
                {
                    OnActionInvoked();
                }
            }
        }
    }
}
