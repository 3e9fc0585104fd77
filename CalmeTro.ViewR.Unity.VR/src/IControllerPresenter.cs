using CalmeTro.Unity.VR.Locomotion;
using CalmeTro.ViewR.Common.Devices;
using CalmeTro.ViewR.Unity.VR.Mode;
using System;
using UnityEngine;
using CalmeTro.ViewR.Unity.Common.User;

namespace CalmeTro.ViewR.Unity.VR
{
    /// <summary>
    /// Interface that defines the presenter of a VR Controller 
    /// </summary>
    public interface IControllerPresenter
    {
        /// <summary>
        /// Gets or sets whether the controller menu shall be seen
        /// </summary>
        bool ControllerMenuActive { get; set; }

        /// <summary>
        /// Gets the instance of the curved pointer line with ignore plane
        /// </summary>
        CurvedLineWithIgnorePlane CurvedLineWithIgnorePlane { get; }

        /// <summary>
        /// Gets the instance of the VR Controller
        /// </summary>
        IController Controller { get; }

        /// <summary>
        /// Gets the device identifier of the VR Controller
        /// </summary>
        DeviceIdentifier DeviceIdentifier { get; }

        /// <summary>
        /// Gets a value whether the presenter is initialized
        /// </summary>
        bool IsInitalized { get; }

        /// <summary>
        /// Gets the locomotion controller
        /// </summary>
        ILocomotionController LocomotionController { get; }

        /// <summary>
        /// Gets the layermask of the locomotion 
        /// </summary>
        LayerMask LocomotionLayerMask { get; set; }

        /// <summary>
        /// Gets the mode controller of the controller handling the active evaluation tool as state machine
        /// </summary>
        IModeController ModeController { get; }

        /// <summary>
        /// Gets the collection of default controller components
        /// </summary>
        IDefaultControllerComponents DefaultControllerComponents { get; }

        /// <summary>
        /// Gets the transformation of the controller presenter
        /// </summary>
        Transform Transform { get; }

        /// <summary>
        /// Event that gets fired when the presenter is initialized
        /// </summary>
        event Action Initialized;

        /// <summary>
        /// Recalculates the velocity of the curved pointer line
        /// </summary>
        /// <param name="teleportRange">The teleport range to be used</param>
        void RecalculateCurvedLineVelocity(float teleportRange);

        /// <summary>
        /// Gets the implementation of the abstract user interface based on
        /// the environment the application is running in
        /// </summary>
        /// <returns>The abstract user instance</returns>
        AbstractUser GetAbstractUser();
    }
}
