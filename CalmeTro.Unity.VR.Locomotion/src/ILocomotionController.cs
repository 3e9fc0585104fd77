/*
 * Declares how locomotion is driven: the moved frame and head transforms, an allow flag,
 * registering states, and activating a state type or deactivating.
 */
using System;
using UnityEngine;

namespace CalmeTro.Unity.VR.Locomotion
{
    public interface ILocomotionController
    {
        Transform Frame { get; set; }
        Transform UserHead { get; set; }
        bool LocomotionAllowed { get; set; }

        bool TryDeactivateLocomotion();
        void AddLocomotionState(ILocomotionState locomotionState);
        bool TryActivateLocomotion(Type locomotionType);
    }
}
