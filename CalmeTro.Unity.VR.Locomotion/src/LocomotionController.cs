using CalmeTro.StateMachine;
using CalmeTro.StateMachine.Unity;
using CalmeTro.Unity.VR.Locomotion.Methods;
using System;
using System.Collections.Generic;
using Type = System.Type;
using UnityEngine;

namespace CalmeTro.Unity.VR.Locomotion
{
    /// <summary>
    /// This class executes the current locomotion state.
    /// </summary>
    public class LocomotionController : UnityStateMachine, ILocomotionController
    {
        [SerializeField]
        private Transform m_frame = null;
        [SerializeField]
        private Transform m_userHead = null;
        /// <summary>
        /// Set to this component's transform in Start and passed to every state as its controller
        /// root.
        /// </summary>
        private Transform m_locomotionRoot = null;

        private List<ILocomotionState> m_states = new List<ILocomotionState>();

        /// <summary>
        /// States added before Start are held here, because the default state they transition from
        /// does not exist until then.
        /// </summary>
        private List<ILocomotionState> m_pendingStates = new List<ILocomotionState>();

        private bool m_initialized = false;

        [SerializeField]
        private bool m_useRotation = false;

        private ILocomotionState m_defaultLocomotionState = null;

        /// <summary>
        /// The frame, which gets moved, based on the the chosen locomotion state.
        /// </summary>
        public Transform Frame
        {
            get
            {
                return m_frame;
            }
            set
            {
                m_frame = value;
                // Pushed to every initialized state so they move the new frame; pending states get
                // the value later through Initalize.
                foreach (var state in m_states)
                {
                    state.ParentFrame = value;
                }
            }
        }

        /// <summary>
        /// The root coordinates of the user, which are based on the playspace.
        /// </summary>
        public Transform UserHead
        {
            get
            {
                return m_userHead;
            }
            set
            {
                m_userHead = value;
                foreach (var state in m_states)
                {
                    state.UserHead = value;
                }
            }
        }

        /// <summary>
        /// Is set to true if a locomotion is active, false otherwise.
        /// </summary>
        public bool LocomotionActive
        {
            get
            {
                // Compares the exact type, so a subclass of DefaultLocomotionState would count as
                // active locomotion.
                return !CurrentState.GetType().Equals(typeof(DefaultLocomotionState));
            }
        }

        /// <summary>
        /// Is set to true if a locomotion is allowed to be activated. Does not disable the default locomotion state for
        /// 'grabbing' the frame.
        /// </summary>
        public bool LocomotionAllowed { get; set; } = true; 

        /// <summary>
        /// Sets if rotation is used or not. This property only effects the <see cref="HoverState"/>.
        /// </summary>
        public bool UseRotation
        {
            get
            {
                return m_useRotation;
            }
            set
            {
                m_useRotation = value;
                foreach (var state in m_states)
                {
                    // Exact type match; subclasses of HoverState are not updated.
                    if (state.GetType().Equals(typeof(HoverState)))
                        ((HoverState)state).UseRotation = value;
                }
            }
        }

        /// <summary>
        /// Set the current active locomotion-type.
        /// </summary>
        internal Type TargetLocomotionType { get; private set; }

        /// <summary>
        /// Initalizes the state machine with the default locomotion.
        /// </summary>
        public void Start()
        {
            m_locomotionRoot = transform;

            m_defaultLocomotionState = new DefaultLocomotionState();
            // The default state must be the initial state before pending states are added, since
            // each gets transitions to and from it.
            m_StateMachine.SetInitState(m_defaultLocomotionState);
            m_StateMachine.Init();

            foreach (var state in m_pendingStates)
            {
                InitalizeLocomotionState(state);
            }

            // Set last, so states added during the loop above still go to the pending list.
            m_initialized = true;
        }

        /// <summary>
        /// Tries to activate the given locomotion state based on the <see cref="Type"/> of the generic parameter.
        /// </summary>
        /// <typeparam name="T">The <see cref="Type"/> of the locomotion function to be activated.</typeparam>
        /// <returns>True if the activation success, false otherwise.</returns>
        public bool TryActivateLocomotion<T>() where T : ILocomotionState
        {
            return TryActivateLocomotion(typeof(T));
        }

        /// <summary>
        /// Tries to activate the given locomotion state based on the given <see cref="Type"/>.
        /// </summary>
        /// <param name="locomotionState">The <see cref="Type"/> of the locomotion function, which is about to activated.</param>
        /// <returns>True if the activation success, false otherwise.</returns>
        public bool TryActivateLocomotion(Type locomotionState)
        {
            // Returning to DefaultLocomotionState is always permitted, even when locomotion is not
            // allowed. A null argument passes the check too.
            if (locomotionState != typeof(DefaultLocomotionState) && !LocomotionAllowed) return false;
            TargetLocomotionType = locomotionState;

            // Runs one state machine step synchronously, so the LocomotionChangeAction transitions
            // see the new target at once.
            m_StateMachine.Update();

            // True only if the step actually entered the requested state; a method state cannot be
            // reached directly from another method state, since every transition goes through the
            // default.
            return m_StateMachine.CurrentState.GetType() == locomotionState;
        }

        /// <summary>
        /// Tries to deactivate the current activated locomotion and sets it too the default state again.
        /// </summary>
        /// <returns>True if the operation is successful, false otherwise.</returns>
        public bool TryDeactivateLocomotion()
        {
            return TryActivateLocomotion<DefaultLocomotionState>();
        }

        /// <summary>
        /// Adds a new <see cref="ILocomotionState"/> to the state machine.
        /// </summary>
        /// <param name="locomotion">The new locomotion state.</param>
        public void AddLocomotionState(ILocomotionState locomotion)
        {
            // Before Start, states are queued; afterwards they are wired up at once.
            if(!m_initialized)
                m_pendingStates.Add(locomotion);
            else
                InitalizeLocomotionState(locomotion);
        }

        /// <summary>
        /// Initalizes the given locomotion state and add transition to the default state.
        /// </summary>
        /// <param name="locomotion"></param>
        protected virtual void InitalizeLocomotionState(ILocomotionState locomotion)
        {
            // Transforms must be set before the transitions can fire, because the actions check
            // Initialized.
            locomotion.Initalize(m_frame, m_userHead, m_locomotionRoot);
            if (locomotion.GetType().Equals(typeof(HoverState)))
                ((HoverState)locomotion).UseRotation = m_useRotation;
            // Every method state is reached only from the default and leads back only to it,
            // forming a star around the default state.
            AddTransition(m_defaultLocomotionState, new LocomotionChangeAction(locomotion, this), locomotion);
            AddTransition(locomotion, new LocomotionChangeAction(m_defaultLocomotionState, this), m_defaultLocomotionState);
            m_states.Add(locomotion);
        }
    }
}
