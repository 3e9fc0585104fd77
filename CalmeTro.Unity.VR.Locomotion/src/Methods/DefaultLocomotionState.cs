using UnityEngine;

namespace CalmeTro.Unity.VR.Locomotion.Methods
{
    /// <summary>
    /// The default locomotion state, which results in no translation or rotation.
    /// </summary>
    public class DefaultLocomotionState : ILocomotionState
    {
        /// <summary>
        /// Always initialized, so transitions back to this state can fire at any time.
        /// </summary>
        public bool Initialized => true;

        /// <summary>
        /// Setters ignore values, so frame changes in the controller have no effect here.
        /// </summary>
        public Transform ParentFrame { get => null; set { } }

        public Transform UserHead { get => null; set { } }

        public Transform ControllerRoot { get => null; set { } }

        public void Initalize(Transform parentFrame, Transform userHead, Transform locomotionRoot)
        {
            // Not needed here
        }

        public void OnEnterState()
        {
        }

        public void OnUpdateState()
        {
        }

        public void OnExitState()
        {
        }

        public void Dispose()
        {
        }
    }
}
