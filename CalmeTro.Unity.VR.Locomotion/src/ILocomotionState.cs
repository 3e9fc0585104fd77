using CalmeTro.StateMachine;
using System;
using UnityEngine;

namespace CalmeTro.Unity.VR.Locomotion
{
    /// <summary>
    /// A state-machine state carrying the transforms a locomotion method moves and reads.
    /// </summary>
    public interface ILocomotionState : IState, IDisposable
    {
        /// <summary>
        /// Transitions into a state fire only once this is true.
        /// </summary>
        bool Initialized { get; }
        Transform ParentFrame { get; set; }
        Transform UserHead { get; set; }
        Transform ControllerRoot { get; set; }

        /// <summary>
        /// Initalizing function, with all needed tranforms, to make locomotion possible.
        /// </summary>
        /// <param name="parentFrame">The frame to move.</param>
        /// <param name="userHead">The transform of the camera.</param>
        /// <param name="locomotionRoot">The transform of the root object of the locomotion.</param>
        void Initalize(Transform parentFrame, Transform userHead, Transform locomotionRoot);
    }
}
