/*
 * Wraps a plain StateMachine in a MonoBehaviour so Unity's frame loop drives it, while setup calls
 * and the state-change event pass straight through to it.
 */
using UnityEngine;

namespace CalmeTro.StateMachine.Unity
{
    public partial class UnityStateMachine : MonoBehaviour
    {
        public IState CurrentState => m_StateMachine.CurrentState;

        public event System.EventHandler CurrentStateChanged
        {
            add => m_StateMachine.CurrentStateChanged += value;
            remove => m_StateMachine.CurrentStateChanged -= value;
        }

        public virtual void Init()
        {
            m_StateMachine.Init();
        }

        public virtual void SetInitState(IState initState)
        {
            m_StateMachine.SetInitState(initState);
        }

        public virtual void AddTransition(IState from, StateAction when, IState to)
        {
            m_StateMachine.AddTransition(from, when, to);
        }

        protected virtual void Awake()
        {
            // Created here, so Init, SetInitState, AddTransition, CurrentState and event
            // subscription all need Awake to have run first.
            m_StateMachine = new CalmeTro.StateMachine.StateMachine();
        }

        protected virtual void Update()
        {
            // Called by Unity once per frame while the component is enabled.
            m_StateMachine.Update();
        }
    }
}
