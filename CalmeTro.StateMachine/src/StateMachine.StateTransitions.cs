/*
 * Stores transitions in a table keyed by source state, where each entry maps a triggering action
 * to its destination state. For example, adding A-on-x-to-B and then A-on-y-to-C gives one entry
 * for A that holds x to B and y to C.
 */
using System.Collections.Generic;

namespace CalmeTro.StateMachine {

	// key = current state, which contains a dictionary of: action = key, destination state = value
	internal class StateTransitions {
		private readonly Dictionary<IState, Dictionary<StateAction, IState>> m_StateTransitions;

		public StateTransitions() {
			m_StateTransitions = new Dictionary<IState, Dictionary<StateAction, IState>>();
		}

		public void AddTransition(IState from, StateAction when, IState to) {
			if (AreThereTransitionsFromState(from))
				AddTransitionToExistingOnesForState(from, when, to);
			else
				CreateNewTransitionsForState(from, when, to);
		}

		public bool TryGetNextState(IState from, StateAction action, out IState nextState) {		
			// An unknown source state yields false and null. An unknown action yields false
			// through TryGetValue, which also leaves null.
			if (StateHasNoTransitions(from)) {
				nextState = null;
				return false;
			}
			Dictionary<StateAction, IState> possibleTransitions = m_StateTransitions[from];
			return possibleTransitions.TryGetValue(action, out nextState);
		}

		private bool AreThereTransitionsFromState(IState state) {
			return m_StateTransitions.ContainsKey(state);
		}

		private void AddTransitionToExistingOnesForState(IState from, StateAction when, IState to) {
			Dictionary<StateAction, IState> possibleTransitions = m_StateTransitions[from];
			// Dictionary.Add throws ArgumentException if this state already has a transition for
			// the same action.
			possibleTransitions.Add(when, to);
		}

		private void CreateNewTransitionsForState(IState from, StateAction when, IState to) {
			Dictionary<StateAction, IState> currTransitions = new Dictionary<StateAction, IState>() {
				{when, to },
			};
			m_StateTransitions.Add(from, currTransitions);
		}

		private bool StateHasNoTransitions(IState state) {
			return !m_StateTransitions.ContainsKey(state);
		}
	}

}
