using UnityEngine;
using UnityEngine.Events;

namespace CalmeTro.ViewR.Unity.SDK
{
    /// <summary>
    /// Switches between ViewRStates. The current state exits first, and the requested one enters on
    /// a later Update once the exit event has fired.
    /// </summary>
    public class ViewRStateMachine : MonoBehaviour
    {
        // The state to activate when starting the scene
        public ViewRState InitalState;

        // The currently active state
        private ViewRState m_CurrentState;

        // The state requested to enter while the exiting transition animation of the current state is playing
        private ViewRState m_RequestedState;

        public bool AllowReactivation = false;

        public void Start()
        {
            // Activate the inital state, if one is set explicitly.
            if (InitalState != null)
                ActivateState(InitalState);
        }

        public void ActivateState(ViewRState state)
        {
            // Exit if the state is invalid
            if (state == null)
                return;

            // Keep the active state running if reactivation is not allowed
            if (m_CurrentState == state && !AllowReactivation)
                return;

            // If there is a current state activated, tell it to exit and remember the requested state, becxause we cant set it right away, we want to smoothly transition
            if (m_CurrentState != null)
            {
                // The listener is removed again in CurrentStateExited. StateExited may fire
                // synchronously inside ExitState when no exit timeline is set.
                m_CurrentState.StateExited.RemoveListener(CurrentStateExited);
                m_CurrentState.StateExited.AddListener(CurrentStateExited);
                Debug.Log("Listener attached" + m_CurrentState);
                m_CurrentState.ExitState();
            }

            // Set the requested state, overriding any pending one, if we allow reactivation of states
            if (m_CurrentState != state || AllowReactivation)
                m_RequestedState = state;
        }

        public void Update()
        {
            // Check if current state has fully exited and we need to activate the requested state
            if (m_CurrentState == null && m_RequestedState != null)
            {
                m_RequestedState.EnterState();
                m_CurrentState = m_RequestedState;
                m_RequestedState = null;
            }
        }

        private void CurrentStateExited()
        {
            m_CurrentState.StateExited.RemoveListener(CurrentStateExited);
            Debug.Log("State Exited");
            m_CurrentState = null;
        }
    }
}
