/*
 * Supplies the per-drag state and delta math shared by drag motions, picks a motion for the
 * current axes, and offers two ways of restricting deltas. DragMotionBase keeps the previous
 * rotation, the previous origin position and the first hit position between DoDrag calls, so each
 * call works with only the change since the last one; Reset clears them between drags.
 * DragMotionFactory returns the first registered motion whose IsApplicable accepts the axes and
 * selection flag, so list order decides when several would match. RestrictedCalculatorLs restricts
 * translations in the target's object space, while RestrictedCalculatorWs passes world-space
 * vectors straight to the constraint.
 */
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Transformation;
using System.Collections.Generic;
using System.Linq;

namespace CalmeTro.ViewR.Unity.View.Components.DragMotion
{
    /// <summary>
    /// A value type, so a motion that changes its properties alters only its own copy.
    /// </summary>
    public struct DragArgs
    {
        public Vector3 HitPosition { get; set; }
        public Vector3 Position { get; set; }
        public Quaternion Rotation { get; set; }
        public Vector3 Direction { get; set; }
        public Vector3 Origin { get; set; }
        public float RayLength { get; set; }
    }

    public abstract class DragMotionBase : IDragMotion
    {
        /// <summary>
        /// Grab point in object space, set by the first MaintainStartHitPosition call of a drag.
        /// </summary>
        protected Vector3? m_startHitPosition;
        /// <summary>
        /// Origin position from the previous step, in whatever space the last
        /// CalculateDeltaPosition call used.
        /// </summary>
        protected Vector3? m_lastPosition;
        protected Quaternion? m_lastRotation;
        /// <summary>
        /// Axes passed to Initialize; null until then.
        /// </summary>
        protected Axis[] m_axes;

        public abstract bool IsApplicable(Axis[] axes, bool selectionActive);
        public abstract void DoDrag(ITransformable target, DragArgs dragArgs);

        public virtual void Initialize(Axis[] axes)
        {
            m_axes = axes;
        }

        public virtual void Reset()
        {
            m_startHitPosition = null;
            m_lastPosition = null;
            m_lastRotation = null;
        }

        protected Quaternion CalculateDeltaRotationWs(ITransformable target, DragArgs dragArgs)
        {
            // The first call of a drag stores the current rotation, so it returns the identity (a
            // rotation times its own inverse).
            if (m_lastRotation == null) m_lastRotation = dragArgs.Rotation;
            // Current times inverse of last, so applying the delta to the last rotation gives the
            // current one; for example, 10° then 25° about one axis gives 15°.
            Quaternion deltaRotation = dragArgs.Rotation * m_lastRotation.Value.Inverse();
            m_lastRotation = dragArgs.Rotation;
            return deltaRotation;
        }

        protected Vector3 CalculateDeltaPosition(ITransformable target, DragArgs dragArgs, Space targetSpace = Space.Local)
        {
            // The origin is converted into targetSpace before the difference is taken, so the
            // delta is expressed in that space.
            Vector3 position = target.Transform.TransformPosition(dragArgs.Origin, Space.World, targetSpace);
            // The first call of a drag returns a zero delta.
            if (m_lastPosition == null) m_lastPosition = position;
            Vector3 delta = position - m_lastPosition.Value;
            m_lastPosition = position;
            return delta;
        }

        protected Vector3 MaintainStartHitPosition(ITransformable target, DragArgs dragArgs)
        {
            if (m_startHitPosition == null)
                m_startHitPosition =
                    target.Transform.TransformPosition(dragArgs.HitPosition, Space.World, Space.Object);
            return target.Transform.TransformPosition(m_startHitPosition.Value, Space.Object, Space.World);
        }
    }

    public class DragMotionFactory : IDragMotionFactory
    {
        private readonly List<IDragMotion> m_AvailableMotions;

        public DragMotionFactory(List<IDragMotion> availableMotions)
        {
            m_AvailableMotions = availableMotions;
        }

        /// <summary>
        /// Returns null when no motion applies, for example when the list is empty.
        /// </summary>
        public IDragMotion Make(Axis[] axisArray, bool selectionActive) => 
            m_AvailableMotions.FirstOrDefault(x => x.IsApplicable(axisArray, selectionActive));
    }

    public class FreeTransform : DragMotionBase
    {
        /// <summary>
        /// Applies whenever no axes are constrained, regardless of the selection state.
        /// </summary>
        public override bool IsApplicable(Axis[] axis, bool selectionActive) => axis.Length == 0;

        public override void DoDrag(ITransformable target, DragArgs dragArgs)
        {
            var deltaRotationWs = CalculateDeltaRotationWs(target, dragArgs);
            // The rotation pivots around the ray origin, not around the grabbed point.
            target.Transform.RotateAround(deltaRotationWs, dragArgs.Origin);
            // The delta is computed in Space.Local and Translate is also given Space.Local, so
            // both use the same frame.
            target.Transform.Translate(CalculateDeltaPosition(target, dragArgs, Space.Local), Space.Local);
        }
    }

    /////////////////////////////////////Restricted

    public class RestrictedCalculatorLs : IRestrictedCalculator
    {
        public Quaternion CalculateRestrictedRotation(ITransformable target, Quaternion deltaRotationWs, TransformConstraint transformConstraint)
        {
            return transformConstraint.RestrictDeltaRotation(deltaRotationWs);
        }

        public Vector3 CalculateRestrictedRotationBasedTranslation(ITransformable target, Quaternion deltaRotationWs, DragArgs dragArgs, TransformConstraint transformConstraint)
        {
            Vector3 rotationDelta = CalculateRotationBasedTranslation(deltaRotationWs, dragArgs);
            return RestrictTranslationInObjectSpace(target, rotationDelta, transformConstraint);
        }

        public Vector3 CalculateRestrictedTranslation(ITransformable target, Vector3 deltaPositionWs, TransformConstraint transformConstraint) =>
            RestrictTranslationInObjectSpace(target, deltaPositionWs, transformConstraint);

        /// <summary>
        /// Restricting after converting into object space makes the constraint act along the
        /// object's own axes rather than the world axes; the result is converted back to world
        /// space.
        /// </summary>
        private Vector3 RestrictTranslationInObjectSpace(ITransformable target, Vector3 vectorToRestrict, TransformConstraint transformConstraint)
        {
            Vector3 vectorInObjectSpace =
                target.Transform.TransformVector(vectorToRestrict, Space.World, Space.Object);

            return
                target.Transform.TransformVector(
                    transformConstraint.RestrictDeltaTranslation(vectorInObjectSpace),
                    Space.Object, Space.World);
        }

        private Vector3 CalculateRotationBasedTranslation(Quaternion deltaRotationWs, DragArgs dragArgs)
        {
            // Rotating the origin-to-hit vector and subtracting the original gives the hit point's
            // shift; for example, (1,0,0) turned 90° onto (0,0,1) gives (−1,0,1).
            var posVector = dragArgs.HitPosition - dragArgs.Origin;
            var newPosVector = deltaRotationWs * posVector;
            return newPosVector - posVector;
        }
    }

    public class RestrictedCalculatorWs : IRestrictedCalculator
    {
        public Quaternion CalculateRestrictedRotation(ITransformable target, Quaternion deltaRotationWs, TransformConstraint transformConstraint) =>
            transformConstraint.RestrictDeltaRotation(deltaRotationWs);

        public Vector3 CalculateRestrictedRotationBasedTranslation(ITransformable target, Quaternion deltaRotationWs, DragArgs dragArgs, TransformConstraint transformConstraint)
        {
            Vector3 rotationDelta = CalculateRotationBasedTranslation(deltaRotationWs, dragArgs);
            // World-space vectors go to the constraint directly, so the axes refer to world axes.
            return transformConstraint.RestrictDeltaTranslation(rotationDelta);
        }

        public Vector3 CalculateRestrictedTranslation(ITransformable target, Vector3 deltaPositionWs, TransformConstraint transformConstraint) => 
            transformConstraint.RestrictDeltaTranslation(deltaPositionWs);

        private Vector3 CalculateRotationBasedTranslation(Quaternion deltaRotationWs, DragArgs dragArgs)
        {
            var posVector = dragArgs.HitPosition - dragArgs.Origin;
            var newPosVector = deltaRotationWs * posVector;
            return newPosVector - posVector;
        }
    }
}
