using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Unity.Utils;
using CalmeTro.ViewR.Unity.VR.VREvents;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.UI.Gizmo.Components
{
    using UnityVector3 = UnityEngine.Vector3;
    using Quaternion = UnityEngine.Quaternion;
    using Plane = UnityEngine.Plane;
    using Color = UnityEngine.Color;
    using Matrix4x4 = UnityEngine.Matrix4x4;
    
    /// <summary>
    /// Abstract class for gizmo components using constrained axis.
    /// </summary>
    public abstract class ConstrainedGizmoComponent : GizmoComponentBase
    {
        /// <summary>
        /// If <see cref="m_gizmo"/> is constrained to an axis, then the excluded axis will use this for calculating the plane and therefor the new positions.
        /// </summary>
        [SerializeField]
        protected Axis[] constrainedAxis;

        /// <summary>
        /// Gets the plane to use for position calculations.
        /// </summary>
        /// <param name="e">Mouse click <see cref="VRPointerEventData"/>.</param>
        /// <returns>Plane (in left hand space) that should be used.</returns>
        protected abstract Plane GetPlane(VRPointerEventData e);

        /// <summary>
        /// Last hit point in LHS.
        /// </summary>
        protected UnityVector3 m_lastPointLHS;

        /// <summary>
        /// Manages the axis constraint for gizmo transformation.
        /// </summary>
        protected TransformConstraint m_constraint;

        /// <summary>
        /// Plane that lays in YUp orientation between the customer and the <see cref="GizmoBase"/>.
        /// </summary>
        protected Plane? m_yUpPlane = null;

        /// <summary>
        /// Converter to switch between YUp and ZUp (and therefore LHS and RHS).
        /// </summary>
        protected COSConverter m_converter;

        /// <summary>
        /// Gizmo position at the start of the drag.
        /// </summary>
        protected UnityVector3 m_startPoint;

        /// <inheritdoc />
        public override void OnBeginDrag(VRPointerEventData e)
        {
            // The first call to GetPointLhs in a drag fixes the plane, which stays in use until
            // OnEndDrag clears it.
            m_lastPointLHS = GetPointLhs(e).Item1;
            // Used only by OnDrawGizmos to draw the plane and the drag line.
            m_startPoint = m_gizmo.transform.position;
            base.OnBeginDrag(e);
        }

        /// <inheritdoc />
        public override void OnDrag(VRPointerEventData e)
        {
            // Set before base.OnDrag so that the handling there sees this frame's hit point.
            m_lastPointLHS = GetPointLhs(e).Item1;
            base.OnDrag(e);
        }

        /// <inheritdoc />
        public override void OnEndDrag(VRPointerEventData e)
        {
            // Base runs first so its handling still has the last hit point and plane; clearing the
            // plane afterwards makes the next drag pick a new one.
            base.OnEndDrag(e);
            m_lastPointLHS = default(UnityVector3);
            m_yUpPlane = null;
        }

        /// <inheritdoc />
        public override void InitalizeComponent(IGizmo gizmo)
        {
            base.InitalizeComponent(gizmo);
            m_converter = new COSConverter();
            // The serialized axes define this component's constraint, which is kept apart from the
            // user's constrained axis in the controller.
            m_constraint = new TransformConstraint(constrainedAxis);
        }

        /// <summary>
        /// Get the intersection point of the pointer ray with the YUp plane used for gizmo translation.
        /// </summary>
        /// <param name="e">Current click event.</param>
        /// <returns>Returns the LHS point of <see cref="e"/> on <see cref="m_yUpPlane"/>.</returns>
        protected virtual (UnityVector3, float) GetPointLhs(VRPointerEventData e)
        {
            if (!m_yUpPlane.HasValue)
                m_yUpPlane = GetPlane(e);
            // On a miss (ray parallel to or pointing away from the plane) the last hit point is
            // kept, so the gizmo stays where it was.
            if (!m_yUpPlane.Value.Raycast(new Ray(e.PointerPosition, e.PointerDirection), out float enter))
                return (m_lastPointLHS, enter);
            return (e.PointerPosition + (e.PointerDirection * enter), enter);
        }

        /// <summary>
        /// Returns a point that represents the dragging point of the gizmos axis where it would be without drag rotation. 
        /// </summary>
        /// <param name="hitpoint">Dragging point arround rotated gizmo</param>
        /// <returns> Dragging point of gizmos axis.</returns>
        protected UnityVector3 Unrotate(UnityVector3 hitpoint)
        {
            // Turns the point into the gizmo's unrotated frame. It only removes rotation and does
            // not subtract the gizmo position.
            return Quaternion.Inverse(m_gizmo.transform.rotation) * hitpoint;
        }
        
        /// <summary>
        /// Helper function for visualizing calculations.
        /// </summary>
        protected virtual void OnDrawGizmos()
        {
            // Editor drawing only: a grey square on the drag plane at the start point, then the
            // last hit and the line to it in world space.
            if (m_yUpPlane.HasValue)
            {
                Gizmos.matrix = Matrix4x4.TRS(m_startPoint,
                    Quaternion.LookRotation(m_yUpPlane.Value.normal), UnityVector3.one);
                Gizmos.color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
                Gizmos.DrawCube(UnityVector3.zero, new UnityVector3(10, 10, 0.01f));
                Gizmos.color = Color.red;
                Gizmos.DrawLine(UnityVector3.zero, UnityVector3.forward);

                Gizmos.color = Color.white;
                Gizmos.matrix = Matrix4x4.identity;
                Gizmos.DrawSphere(m_lastPointLHS, 0.1f);
                Gizmos.color = Color.blue;
                Gizmos.DrawLine(m_startPoint, m_lastPointLHS);
            }
        }
    }
}
