/*
 * Copies each field of a Unity raycast hit one for one into ViewR's own hit type, so later code
 * needs only that type.
 */
using UnityEngine;
using RaycastHit = CalmeTro.ViewR.Unity.Common.Physics.RaycastHit;

namespace CalmeTro.ViewR.Unity.VR
{
    /// <summary>
    /// Converts Unity's raycast hit into ViewR's.
    /// </summary>
    public static class RaycastHitExtension
    {
        public static RaycastHit ConvertToViewRRaycastHit(this UnityEngine.RaycastHit hit)
        {
            // Transform stays null when the hit has no collider, so the copy never dereferences a
            // missing collider.
            return new RaycastHit
            {
                Collider = hit.collider,
                Distance = hit.distance,
                Transform = hit.collider != null ? hit.collider.transform : null,
                Point = hit.point,
                Normal = hit.normal
            };
        }
    }
}
