using System;
using CalmeTro.StateMachine;
using UnityEngine;

namespace CalmeTro.Unity.VR.Locomotion
{
    /// <summary>
    /// Triggers if the current locomotion state changed to a specific <see cref="ILocomotionState"/>.
    /// </summary>
    public class LocomotionChangeAction : StateAction
    {
        /// <summary>
        /// The state this action fires for; it fires only once that state reports Initialized.
        /// </summary>
        private ILocomotionState m_locomotionTarget;
        private LocomotionController m_locomotionController;

        /// <summary>
        /// Get invoked when the current locomotion state changed to the target locomotion state.
        /// </summary>
        public override void HandleCurrentStateChanged()
        {
            // Not needed, is handled via update
        }

        /// <summary>
        /// Checks whether the curent locomotion state is the targeted one.
        /// Trigger the <see cref="OnActionInvoked"/> method if that is the case.
        /// </summary>
        public override void Update()
        {
            // Handle deactivating of locomotion via default state.
            if(m_locomotionTarget.Initialized && m_locomotionTarget.GetType().Equals(m_locomotionController.TargetLocomotionType))
                OnActionInvoked();
        }

        /// <summary>
        /// Creates a new <see cref="LocomotionChangeAction"/>
        /// </summary>
        /// <param name="locomotionTarget">Target locomotion of the transition.</param>
        public LocomotionChangeAction(ILocomotionState locomotionTarget, LocomotionController locomotionController)
        {
            // The same action type serves both directions: toward a method state when leaving the
            // default, and toward the default state when leaving a method.
            m_locomotionTarget = locomotionTarget;
            m_locomotionController = locomotionController;
        }
    }
}
