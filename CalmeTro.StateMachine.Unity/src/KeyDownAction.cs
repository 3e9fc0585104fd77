/*
 * Raises the action in the frame a chosen key is pressed.
 */
using UnityEngine;

namespace CalmeTro.StateMachine.Unity
{
    public partial class KeyDownAction : StateAction
    {
        public KeyDownAction(KeyCode keyToListen)
        {
            m_KeyToListen = keyToListen;
        }

        public override void HandleCurrentStateChanged() { }

        public override void Update()
        {
            // GetKeyDown is true only in the press frame, so holding the key invokes once.
            if (Input.GetKeyDown(m_KeyToListen))
                OnActionInvoked();
        }
    }
}
