/*
 * Lifecycle callbacks a state machine calls on entry, on each update, and on exit.
 */
namespace CalmeTro.StateMachine {

	public interface IState {
		void OnEnterState();
		void OnUpdateState();
		void OnExitState();
	}

}
