/*
 * Switches between IState objects when a StateAction raises its event and the transition table
 * maps that action from the current state. Actions used in transitions are subscribed once and
 * polled on each Update. Update does nothing until SetInitState and Init have run.
 */
using System;
using System.Collections.Generic;

namespace CalmeTro.StateMachine {
	public class StateMachine {

		private IState m_InitialState;

		private IState m_CurrentState;
		/// <summary>
		/// Setting this exits the old state (skipped on the first set), enters the new one, and
		/// then notifies actions and listeners, so the new value must be non-null.
		/// </summary>
		public IState CurrentState { get => m_CurrentState; private set {
				m_CurrentState?.OnExitState();
				m_CurrentState = value;
				m_CurrentState.OnEnterState();

				OnCurrentStateChanged();
			}
		}
		public event EventHandler CurrentStateChanged;

		private readonly StateTransitions m_StateTransitions;
		private List<StateAction> m_RegisteredActions;

		public StateMachine() {
			m_StateTransitions = new StateTransitions();
			m_RegisteredActions = new List<StateAction>();
		}

		public void SetInitState(IState initState) {
			m_InitialState = initState;
		}

		public void Init() {
			CurrentState = m_InitialState;
		}

		public void AddTransition(IState from, StateAction when, IState to) {
			m_StateTransitions.AddTransition(from, when, to);

			RegisterActionInvokedHandlerAndUpdateCall(when);
		}
		
		public void Update() {
			if (CurrentState != null) {
				CurrentState.OnUpdateState();

				m_RegisteredActions.ForEach(item => item.Update());
			}
		}

		protected void OnCurrentStateChanged() {
			InformActionsThatStateHasChanged();

			CurrentStateChanged?.Invoke(this, EventArgs.Empty);
		}

		private void InformActionsThatStateHasChanged() {
			m_RegisteredActions.ForEach(action => action.HandleCurrentStateChanged());
		}

		/// <summary>
		/// Transitions fire synchronously from the action's event. An action with no mapping from
		/// the current state is ignored.
		/// </summary>
		private void StateAction_ActionInvoked(object sender, EventArgs e) {
			if (CurrentState == null)
				return;

			if (m_StateTransitions.TryGetNextState(CurrentState, (StateAction)sender, out IState nextState))
				CurrentState = nextState;
		}

		private void RegisterActionInvokedHandlerAndUpdateCall(StateAction action) {
			if (!m_RegisteredActions.Contains(action)) {
				m_RegisteredActions.Add(action);
				action.ActionInvoked += StateAction_ActionInvoked;
			}
		}
	}

}
