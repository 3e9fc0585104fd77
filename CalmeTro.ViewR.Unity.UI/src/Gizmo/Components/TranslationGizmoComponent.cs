/*
 * Turns drag motion into constrained translations of the gizmo. Each OnDrag takes the difference
 * between the unrotated current and previous pointer points, converts it to right-handed
 * coordinates, and drops steps that are too small. The constrained delta then goes to the
 * TransformationController.
 */
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Unity.VR.VREvents;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.UI.Gizmo.Components
{
    public class TranslationGizmoComponent : ConstrainedGizmoComponent
    {
        const float MinMovement = 0.01f;
        public override void OnDrag(VRPointerEventData e)
        {
            var (pointLhs, angleModifier) = GetPointLhs(e);
            var pointUnrotated = Unrotate(pointLhs);
            var lastPointUnrotated = Unrotate(m_lastPointLHS);
            var deltaTranslationLHS = pointUnrotated - lastPointUnrotated;
            var deltaTranslationRHS = m_converter.TransformPointToRHS(deltaTranslationLHS);
            // The threshold scales with the modifier. With a modifier of 1, a 0.005 step is
            // ignored and a 0.02 step is applied. A skipped step also skips base.OnDrag.
            if (deltaTranslationRHS.Magnitude() < MinMovement*angleModifier) return;
            var constrainedRHS = m_constraint.RestrictDeltaTranslation(deltaTranslationRHS);
            m_gizmo.TransformationController.TranslateGizmo(constrainedRHS);
            base.OnDrag(e);
        }

        protected override Plane GetPlane(VRPointerEventData e)
        {
            Plane plane;
            if (ShouldPlaneBeUserAligned())
                plane = CreateUserAlignedPlane(e);
            else
                plane = CreateGizmoAxisAlignedPlane();

            return plane;
        }

        private bool ShouldPlaneBeUserAligned()
        {
            // Exactly two entries in the base's constrainedAxis select the pointer-facing plane;
            // any other count uses the gizmo-axis plane.
            return constrainedAxis.Length == 2;
        }

        private Plane CreateUserAlignedPlane(VRPointerEventData e)
        {
            // LookRotation(dir, up) * forward is the normalized pointer direction, so the plane
            // through this component faces along the pointer ray.
            return new Plane(UnityEngine.Quaternion.LookRotation(e.PointerDirection, transform.up) * UnityEngine.Vector3.forward, transform.position);
        }

        private Plane CreateGizmoAxisAlignedPlane()
        {
            return new Plane(UnityEngine.Vector3.Cross(transform.right, transform.up), transform.position);
        }
    }
}
