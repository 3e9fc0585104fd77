/*
 * Applies one step of a drag gesture to a transformable target while limiting the motion through
 * an IRestrictedCalculator and a TransformConstraint built from the chosen axes. On each DoDrag
 * call, ConstrainedTransform pins the grab point to the object, takes the rotation and position
 * change since the previous step, restricts both, translates the target and then rotates it around
 * the grab point. ConstrainedTransformPlane switches to plane mode when exactly one translational
 * axis is chosen. In plane mode it intersects the drag ray with a plane built from the first hit
 * position and that axis, and uses the intersection as the ray origin. Initialize must run before
 * DoDrag, because it stores the axes and builds the constraint.
 */
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Transformation;

namespace CalmeTro.ViewR.Unity.View.Components.DragMotion
{
    public class ConstrainedTransformPlane : ConstrainedTransform
    {
        /// <summary>
        /// Plane the drag ray is intersected with; it is built lazily on the first plane-mode
        /// DoDrag after Initialize and then kept.
        /// </summary>
        private CalmeTro.ViewR.Common.Math3D.Plane m_Plane;
        /// <summary>
        /// True only when exactly one of the axes is x, y or z; set in Initialize.
        /// </summary>
        private bool m_UsePlane = false;

        public ConstrainedTransformPlane(IRestrictedCalculator restrictedCalculator, bool applicableSelectionState)
            : base(restrictedCalculator, applicableSelectionState)
        {
        }

        public override void Initialize(Axis[] axes)
        {
            base.Initialize(axes);
            // Axes other than x, y and z are not counted, so {x} selects plane mode while {x, y}
            // falls back to the base drag.
            m_UsePlane = CountTranslationalAxes() == 1;
            // Clearing the plane makes the next plane-mode drag rebuild it from its own first hit
            // position.
            m_Plane = null;
        }

        public override void DoDrag(ITransformable target, DragArgs dragArgs)
        {
            if (m_UsePlane)
            {
                // The first step of a drag fixes the plane at the hit position of that step.
                if (m_Plane == null) InitializePlane(dragArgs);
                // If the ray is parallel to the plane or hits it behind the origin, this step
                // moves nothing.
                if (CalculateHitPoint(dragArgs, out Vector3 hitPoint))
                {
                    // dragArgs is a struct copy, so replacing the origin only affects this call;
                    // CalculateDeltaPosition then measures movement of the plane point instead of
                    // the ray start.
                    dragArgs.Origin = hitPoint;
                    dragArgs.HitPosition = MaintainStartHitPosition(target, dragArgs);
                    Quaternion deltaRotationWs = CalculateDeltaRotationWs(target, dragArgs);
                    // Unlike the base drag, no rotation-based translation is added here; only the
                    // plane point's movement translates the target.
                    Vector3 deltaPosition = CalculateDeltaPosition(target, dragArgs, Space.World);
                    target.Transform.Translate(
                        m_RestrictedCalculator.CalculateRestrictedTranslation(target, deltaPosition,
                            TransformConstraint));
                    Quaternion deltaRestructured =
                        m_RestrictedCalculator.CalculateRestrictedRotation(target, deltaRotationWs,
                            TransformConstraint);
                    target.Transform.RotateAround(deltaRestructured, dragArgs.HitPosition);
                    
                }
            }
            else
                base.DoDrag(target, dragArgs);
        }

        /// <summary>
        /// Duplicates are counted, so {x, x} gives 2 and disables plane mode.
        /// </summary>
        private int CountTranslationalAxes()
        {
            int translationalAxes = 0;
            foreach (Axis axe in m_axes)
            {
                switch (axe)
                {
                    case Axis.x:
                    case Axis.y:
                    case Axis.z:
                    {
                        translationalAxes++;
                        continue;
                    }

                    default:
                        break;
                }
            }

            return translationalAxes;
        }

        private void InitializePlane(DragArgs dragArgs)
        {
            // Uses the first x, y or z found in the axes, or z when there is none.
            Vector3 planeAxis = GetPlaneAxis(m_axes);
            m_Plane = new CalmeTro.ViewR.Common.Math3D.Plane(dragArgs.HitPosition, planeAxis);
        }

        private bool CalculateHitPoint(DragArgs dragArgs, out Vector3 hitPosition)
        {
            if (DistanceToPlane(dragArgs, out var hitPointDist))
            {
                // The distance is clamped to [0.01, 20] times Direction; for example, a hit 35
                // units along the ray is pulled in to 20.
                hitPosition = dragArgs.Origin + dragArgs.Direction * Clamp(hitPointDist, 0.01f, 20.0f);
                return true;
            }

            hitPosition = Vector3.Zero;
            return false;
        }

        private bool DistanceToPlane(DragArgs dragArgs, out float distance)
        {
            // Dot product of the normal and the ray direction; a value near zero means the ray
            // runs parallel to the plane.
            float denominator = m_Plane.Normal * dragArgs.Direction;
            if (System.Math.Abs(denominator) > 0.0001)
            {
                Vector3 diff = m_Plane.Point - dragArgs.Origin;
                // Ray–plane distance t = ((P − O)·N) / (N·D); for example, N=(0,0,1), P=(0,0,5),
                // O=(0,0,1) and D=(0,0,2) give 4 / 2 = 2.
                float hitPointDist = diff * m_Plane.Normal / denominator;
                // A negative t means the plane lies behind the ray origin, which is treated as a
                // miss.
                if (hitPointDist >= 0)
                {
                    distance = hitPointDist;
                    return true;
                }
            }

            distance = -1;
            return false;
        }

        private Vector3 GetPlaneAxis(Axis[] axis)
        {
            foreach (var singleAxis in axis)
            {
                switch (singleAxis)
                {
                    case Axis.x:
                        return new Vector3(1, 0, 0);
                    case Axis.y:
                        return new Vector3(0, 1, 0);
                    case Axis.z:
                        return new Vector3(0, 0, 1);
                    default:
                        break;
                }
            }
            // Fallback when no translational axis is present.
            return new Vector3(0, 0, 1);
        }

        private float Clamp(float value, float min, float max) => 
            value < min ? min : 
            value > max ? max : value;
    }
    
    public class ConstrainedTransform : DragMotionBase
    {
        protected readonly IRestrictedCalculator m_RestrictedCalculator;
        protected readonly bool m_ApplicableSelectionState;

        /// <summary>
        /// Built from the axes in Initialize and cleared in Reset, so a DoDrag before Initialize
        /// passes null to the calculator.
        /// </summary>
        protected TransformConstraint TransformConstraint { get; private set; }
        /// <summary>
        /// Space passed to the final RotateAround; subclasses can override it.
        /// </summary>
        protected virtual Space SpaceToUse { get; } = Space.World;

        public ConstrainedTransform(IRestrictedCalculator restrictedCalculator, bool applicableSelectionState)
        {
            m_RestrictedCalculator = restrictedCalculator;
            m_ApplicableSelectionState = applicableSelectionState;
        }

        /// <summary>
        /// Accepts non-empty axis arrays whose selection flag matches the one given at
        /// construction; empty arrays are left to FreeTransform.
        /// </summary>
        public override bool IsApplicable(Axis[] axis, bool selectionActive) => 
            axis.Length != 0 && selectionActive == m_ApplicableSelectionState;

        public override void Initialize(Axis[] axes)
        {
            base.Initialize(axes);
            TransformConstraint = new TransformConstraint(axes);
        }

        public override void DoDrag(ITransformable target, DragArgs dragArgs)
        {
            // The grab point is stored in object space on the first step and converted back to
            // world space on each step, so the rotation pivots around the spot that was grabbed
            // even after the object moves.
            dragArgs.HitPosition = MaintainStartHitPosition(target, dragArgs);
            Quaternion deltaRotationWs = CalculateDeltaRotationWs(target, dragArgs);
            Vector3 deltaPosition = CalculateDeltaPosition(target, dragArgs, Space.World);
            // The translation sums the restricted movement of the ray origin and the restricted
            // shift the grab point gets when the delta rotation swings it around the origin.
            Vector3 restrictedPosition =
                m_RestrictedCalculator.CalculateRestrictedTranslation(target, deltaPosition, TransformConstraint) +
                m_RestrictedCalculator.CalculateRestrictedRotationBasedTranslation(target, deltaRotationWs, dragArgs,
                    TransformConstraint);
            target.Transform.Translate(restrictedPosition);
            Quaternion deltaRestructured =
                m_RestrictedCalculator.CalculateRestrictedRotation(target, deltaRotationWs, TransformConstraint);
            target.Transform.RotateAround(deltaRestructured, dragArgs.HitPosition, SpaceToUse);
        }

        public override void Reset()
        {
            base.Reset();
            m_startHitPosition = null;
            TransformConstraint = null;
        }
    }
}
