/*
 * Default locomotion choices; Hover is an alias equal to HoverState.
 */
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Common.User
{
    public enum DefaultLocomotionState {HoverState, TeleportationState, Touchpad, Hover = HoverState}
}
