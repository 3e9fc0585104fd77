/*
 * Keeps a list of controller states on top of UnityStateMachine and switches between them by ID.
 * The first listed state acts as a hub: AddControllerState pairs it with each new state in both
 * directions, each pairing through a ControllerStateChangeAction keyed to the target's ID.
 * TryActivateState stores the requested ID and runs one update of the inner machine, so that the
 * action matching that ID can fire. It then reports whether the current state carries that ID.
 */
using CalmeTro.StateMachine;
using CalmeTro.StateMachine.Unity;
using CalmeTro.ViewR.Common.Devices;
using System.Collections.Generic;

namespace CalmeTro.ViewR.Unity.Common.Devices
{
    public class ControllerStateMachine : UnityStateMachine, IControllerStateMachine
    {
        private List<IControllerState> m_controllerStates = new List<IControllerState>();
        private string m_targetState;

        public IControllerState[] ControllerStates => m_controllerStates.ToArray();

        protected override void Awake()
        {
            base.Awake();
        }

        public override void SetInitState(IState initState)
        {
            if (typeof(IControllerState).IsAssignableFrom(initState.GetType()))
            {
                // Only an IControllerState init state joins the list; when it is the first entry,
                // it becomes the hub at index 0.
                m_controllerStates.Add(initState as IControllerState);
            }
            base.SetInitState(initState);
        }

        public void AddControllerState(IControllerState controllerState)
        {
            m_controllerStates.Add(controllerState);

            // If the list was empty before this call, index 0 is the new state itself, so both
            // transitions link it to itself.
            m_StateMachine.AddTransition(m_controllerStates[0], new ControllerStateChangeAction(controllerState.ID, this), controllerState);
            m_StateMachine.AddTransition(controllerState, new ControllerStateChangeAction(m_controllerStates[0].ID, this), m_controllerStates[0]);
        }

        public void RemoveControllerState(IControllerState controllerState)
        {
        }

        private class ControllerStateChangeAction : StateAction
        {
            string m_name;

            ControllerStateMachine m_stateMachine;

            public override void HandleCurrentStateChanged()
            {
            }

            public override void Update()
            {
                // m_targetState is not cleared after a change, so the match depends only on the
                // last ID passed to TryActivateState.
                if (m_stateMachine.m_targetState == m_name)
                {
                    OnActionInvoked();
                }
            }
            public ControllerStateChangeAction(string name, ControllerStateMachine stateMachine)
            {
                m_name = name;
                m_stateMachine = stateMachine;
            }
        }

        public bool TryActivateState(string stateID)
        {
            m_targetState = stateID;
            m_StateMachine.Update();
            // Returns true whenever the current state ends up with the requested ID, including
            // when it was already current; the cast throws InvalidCastException if the current
            // state is not an IControllerState.
            if (((IControllerState)CurrentState).ID == stateID)
                return true;
            else
                return false;
        }
    }
}
