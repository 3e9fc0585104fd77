/*
 * Turns drag motion into incremental rotations of the gizmo about the normal of the component's
 * plane. Each OnDrag measures the signed angle between the vectors from the drag start point to
 * the previous and the current pointer points. It ignores steps below a threshold, lets the
 * constraint restrict the result, and passes it to the TransformationController.
 */
using UnityEngine;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Unity.VR.VREvents;
using CalmeTro.ViewR.Unity.Utils;
using Color = UnityEngine.Color;


namespace CalmeTro.ViewR.Unity.UI.Gizmo.Components
{
    public class RotationGizmoComponent : ConstrainedGizmoComponent
    {
        /// <summary>
        /// Smallest step that is applied, scaled by the modifier from GetPointLhs. With a modifier
        /// of 2, a step must reach 0.2.
        /// </summary>
        private const float MinRotation = 0.1f;
        CalmeTro.ViewR.Data.Geometry.Vector3 m_PlaneAxis;
        float m_DeltaAngle;
        CalmeTro.ViewR.Data.Geometry.Vector3 m_UnrotatedPlaneAxis;
        public override void OnDrag(VRPointerEventData e)
        {
            // Rotates the axis by the inverse gizmo rotation so it matches the unrotated
            // connection vectors below.
            m_UnrotatedPlaneAxis = m_converter.TransformQuaternionToRHS(UnityEngine.Quaternion.Inverse(m_gizmo.transform.rotation)) * m_PlaneAxis;

            var lastTranlationRHS = m_converter.TransformPointToRHS(Unrotate(GetConnectionVector(m_lastPointLHS)));
            var (pointLhs, angleModifier) = GetPointLhs(e);
            var pointRhs = m_converter.TransformPointToRHS(Unrotate(GetConnectionVector(pointLhs)));
            var deltaAngle = CalmeTro.ViewR.Data.Geometry.Vector3.SignedEulerAngle(lastTranlationRHS,
                pointRhs, m_UnrotatedPlaneAxis);
            // Returning here also skips base.OnDrag, so tiny steps are neither applied nor passed
            // on.
            if (Mathf.Abs(deltaAngle) < MinRotation*angleModifier) return;

            m_DeltaAngle = deltaAngle;
            var constraintRHS = CalmeTro.ViewR.Data.Geometry.Quaternion.EulerAngleAxis(m_DeltaAngle, m_UnrotatedPlaneAxis);
            var constrainedRHS = m_constraint.RestrictDeltaRotation(constraintRHS);
            m_gizmo.TransformationController.RotateGizmo(constrainedRHS);

            base.OnDrag(e);
        }

        protected override Plane GetPlane(VRPointerEventData e)
        {
            // Cross(right, up) is the component's forward axis, so the plane passes through the
            // component facing along it. m_PlaneAxis is set only here, so OnDrag depends on
            // GetPlane having run first.
            var plane = new Plane(UnityEngine.Vector3.Cross(transform.right, transform.up), transform.position);
            m_PlaneAxis = m_converter.TransformPointToRHS(plane.normal);
            return plane;
        }

        private UnityEngine.Vector3 GetConnectionVector(UnityEngine.Vector3 hitpoint)
        {
            return hitpoint - m_startPoint;
        }

        protected override void OnDrawGizmos()
        {
            base.OnDrawGizmos();

            // Editor debug lines, drawn once a last point exists: magenta for the connection
            // vector, yellow for the rotation axis, green for the unrotated last point.
            if (m_lastPointLHS != UnityEngine.Vector3.zero)
            {
                Gizmos.color = Color.magenta;
                Gizmos.DrawLine(m_gizmo.transform.position, m_gizmo.transform.position + GetConnectionVector(m_lastPointLHS));
                Gizmos.color = Color.yellow;
                Gizmos.DrawLine(m_gizmo.transform.position, m_gizmo.transform.position + m_converter.TransformPointToLHS(m_UnrotatedPlaneAxis));
                Gizmos.color = Color.green;
                Gizmos.DrawLine(m_gizmo.transform.position, m_gizmo.transform.position + Unrotate(m_lastPointLHS));
            }
        }
    }
}
