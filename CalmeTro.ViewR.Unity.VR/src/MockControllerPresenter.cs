/*
 * Stands in for a controller presenter with no behavior. Getter-only properties keep their default
 * values, GetController returns whatever was assigned to Controller, GetAbstractUser returns null,
 * and RecalculateCurvedLineVelocity does nothing. Nothing here raises Initialized.
 */
using System;
using UnityEngine;
using CalmeTro.Unity.VR.Locomotion;
using CalmeTro.ViewR.Common.Devices;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.VR.Mode;

namespace CalmeTro.ViewR.Unity.VR
{
    public class MockControllerPresenter : MonoBehaviour, IControllerPresenter
    {
        public bool ControllerMenuActive { get; set; }
        public CurvedLineWithIgnorePlane CurvedLineWithIgnorePlane { get; }
        public IController Controller { get; set; }
        public DeviceIdentifier DeviceIdentifier { get; }
        public bool IsInitalized { get; }
        public ILocomotionController LocomotionController { get; }
        public LayerMask LocomotionLayerMask { get; set; }
        public IModeController ModeController { get; set; }
        public IDefaultControllerComponents DefaultControllerComponents { get; }
        public Transform Transform { get; }
        public event Action Initialized;

        public void RecalculateCurvedLineVelocity(float teleportRange)
        {
        }

        public IController GetController()
        {
            return Controller;
        }

        public AbstractUser GetAbstractUser()
        {
            return null;
        }
    }
}
