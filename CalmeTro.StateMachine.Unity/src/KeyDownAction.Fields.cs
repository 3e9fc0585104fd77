/*
 * Adds KeyDownAction's key, a readonly KeyCode set only at construction.
 */
using UnityEngine;

namespace CalmeTro.StateMachine.Unity
{
    public partial class KeyDownAction
    {
        private readonly KeyCode m_KeyToListen;
    }
}
