namespace CalmeTro.StateMachine.Unity
{
    public partial class UnityStateMachine
    {
        /// <summary>
        /// The machine this component steps; derived machines add their own transitions to it.
        /// </summary>
        protected CalmeTro.StateMachine.StateMachine m_StateMachine;
    }
}
