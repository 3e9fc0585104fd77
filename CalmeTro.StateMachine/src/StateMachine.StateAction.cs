/*
 * Trigger base class: it is polled each update, notified of state changes, and raises
 * ActionInvoked to request a transition.
 */
using System;

namespace CalmeTro.StateMachine {

	public abstract class StateAction {

		public event EventHandler ActionInvoked;

		public abstract void Update();
		public abstract void HandleCurrentStateChanged();

		protected virtual void OnActionInvoked() {
			ActionInvoked?.Invoke(this, EventArgs.Empty);
		}
		
	}

}
