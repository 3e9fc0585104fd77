/*
 * Runs controller modes on a state machine laid out as a star around the initial DefaultMode. Each
 * registered mode gets one transition from the default mode and one back to it. Callers set
 * TargetMode, and the ModeChangeAction trigger of each mode selects the matching transition. There
 * is no direct path between two non-default modes: the controller must return to the default
 * first. Modes registered before Initialize are queued and wired up afterwards.
 */
using System;
using System.Collections.Generic;
using CalmeTro.StateMachine;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.VR.Mode
{
    public class ModeController : MonoBehaviour, IModeController
    {
        public event Action<IModeState> ModeChanged;

        public IModeState CurrentMode
        {
            get
            {
                if (m_StateMachine.CurrentState != null)
                    return (IModeState) m_StateMachine.CurrentState;
                
                return null;
            }
        }

        /// <summary>
        /// TargetMode is not reset after a switch, so the per-frame Update keeps evaluating against
        /// it. For example, after targeting GrabMode, the trigger back to the default waits for
        /// DefaultMode, so the controller stays in GrabMode.
        /// </summary>
        internal Type TargetMode { get; private set; }

        private readonly StateMachine.StateMachine m_StateMachine = new StateMachine.StateMachine();

        private IModeState m_InitialMode;
        private List<IModeState> m_PendingModes = new List<IModeState>();
        private bool m_Initialized = false;
        
        public void Initialize(DefaultMode initialMode)
        {
            m_InitialMode = initialMode;

            m_StateMachine.CurrentStateChanged += StateMachine_CurrentStateChanged;
            m_StateMachine.SetInitState(m_InitialMode);
            m_StateMachine.Init();

            // Set before draining the queue so that RegisterMode adds transitions instead of
            // re-queuing them.
            m_Initialized = true;
            
            foreach (var pendingMode in m_PendingModes)
            {
                RegisterMode(pendingMode);
            }
            
            m_PendingModes.Clear();
        }

        public void Update()
        {
            m_StateMachine.Update();
        }

        public bool TryActivateMode<T>() where T : IModeState
        {
            return TryActivateMode(typeof(T));
        }

        public bool TryActivateMode(Type type)
        {
            if (!m_Initialized)
                return false;
            
            TargetMode = type;
            m_StateMachine.Update();

            // Checked right after a single update, so true means either that the transition fired
            // within that call or that the requested mode was already current.
            if (m_StateMachine.CurrentState.GetType() == type)
                return true;
            
            return false;
        }

        public bool TryDeactivateMode()
        {
            return TryActivateMode<DefaultMode>();
        }

        public void RegisterMode(IModeState mode)
        {
            if (!m_Initialized)
            {
                m_PendingModes.Add(mode);
                return;
            }
            
            var changeModeType = typeof(ModeChangeAction<>);
            // Reflection builds ModeChangeAction for the mode's runtime type, which is only known
            // at runtime.
            var changeModeGenericType = changeModeType.MakeGenericType(mode.GetType());
            
            var changeModeObject = Activator.CreateInstance(changeModeGenericType, new object[] { this });
            
            var changeModeAction = (StateAction) changeModeObject;
            
            m_StateMachine.AddTransition(m_InitialMode, changeModeAction, mode);
            m_StateMachine.AddTransition(mode, new ModeChangeAction<DefaultMode>(this), m_InitialMode);
        }

        private void StateMachine_CurrentStateChanged(object sender,EventArgs e)
        {
            ModeChanged?.Invoke((IModeState) m_StateMachine.CurrentState);
        }
    }
}
