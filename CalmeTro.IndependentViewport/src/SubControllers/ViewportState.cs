/*
 * Small state machine for a viewport sub-controller, starting inactive. activate leads from
 * inactive to active, and deactivate leads from active or panning to inactive. startRotating and
 * startPaning lead from active to rotating or panning, and the matching stop events lead back to
 * active. Every other state and event pair leaves the state unchanged, so you cannot switch
 * directly between rotating and panning.
 */
namespace CalmeTro.IndependentViewport.SubControllers
{
    public class ViewportState
    {
        public State CurrentState { get; private set; } = State.inactive;

        /// <summary>
        /// Switches first on the current state and then on the event; each case either sets one new
        /// state or does nothing.
        /// </summary>
        public void HandleEvent(Event e)
        {
            switch (CurrentState)
            {
                case State.active:
                    switch (e)
                    {
                        case Event.activate:
                            break;
                        case Event.deactivate:
                            CurrentState = State.inactive;
                            break;
                        case Event.startRotating:
                            CurrentState = State.rotating;
                            break;
                        case Event.stopRotating:
                            break;
                        case Event.startPaning:
                            CurrentState = State.panning;
                            break;
                        case Event.stopPaning:
                            break;
                    }

                    break;
                // From inactive only activate has an effect, so motion events sent before
                // activation are dropped.
                case State.inactive:
                    switch (e)
                    {
                        case Event.activate:
                            CurrentState = State.active;
                            break;
                        case Event.deactivate:
                            break;
                        case Event.startRotating:
                            break;
                        case Event.stopRotating:
                            break;
                        case Event.startPaning:
                            break;
                        case Event.stopPaning:
                            break;
                    }

                    break;
                // Only stopRotating leaves rotating; the other events, deactivate among them, are
                // ignored here.
                case State.rotating:
                    switch (e)
                    {
                        case Event.activate:
                            break;
                        case Event.deactivate:
                            break;
                        case Event.startRotating:
                            break;
                        case Event.stopRotating:
                            CurrentState = State.active;
                            break;
                        case Event.startPaning:
                            break;
                        case Event.stopPaning:
                            break;
                    }

                    break;
                // Panning ends on stopPaning, which returns to active, or on deactivate, which
                // goes straight to inactive.
                case State.panning:
                    switch (e)
                    {
                        case Event.activate:
                            break;
                        case Event.deactivate:
                            CurrentState = State.inactive;
                            break;
                        case Event.startRotating:
                            break;
                        case Event.stopRotating:
                            break;
                        case Event.startPaning:
                            break;
                        case Event.stopPaning:
                            CurrentState = State.active;
                            break;
                    }

                    break;
            }
        }
    }
}
