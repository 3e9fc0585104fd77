/*
 * Raises the action on every Update once a fixed span of game time has passed since the last state
 * change, until the next change resets it.
 */
using UnityEngine;

namespace CalmeTro.StateMachine.Unity
{
    public partial class TimerAction : StateAction
    {
        public TimerAction(float timeToWait)
        {
            m_TimeSinceLastStateChange = 0f;
            m_TimeToWait = timeToWait;
        }

        public override void HandleCurrentStateChanged()
        {
            // Stores a Time.time timestamp, so before any change it counts from zero.
            m_TimeSinceLastStateChange = Time.time;
        }

        public override void Update()
        {
            if (IsTimeToWaitOver())
                OnActionInvoked();
        }

        private bool IsTimeToWaitOver()
        {
            // Example: changed at 2.0 with a wait of 1.5 fires from Time.time 3.5 on.
            return (Time.time - m_TimeSinceLastStateChange >= m_TimeToWait);
        }
    }
}
