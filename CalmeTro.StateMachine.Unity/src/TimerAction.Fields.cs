/*
 * Adds TimerAction's fixed wait time and one mutable float of state.
 */
namespace CalmeTro.StateMachine.Unity
{
    public partial class TimerAction
    {
        private readonly float m_TimeToWait;
        private float m_TimeSinceLastStateChange;
    }
}
