/*
 * Snaps Euler angles and positions component by component. Hard snapping truncates each value to a
 * multiple of its increment. Soft snapping zeroes small angles and pulls angles near a multiple of
 * SoftRotationSnapIncrement onto it, leaving all others untouched.
 */
using System;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.Unity.UI.Gizmo
{
    public class GizmoSnapController
    {
        /// <summary>
        /// Used by SnapPosition as the grid step in position units.
        /// </summary>
        public float TranslationSnapIncrement { get; set; } = 0.1f;

        /// <summary>
        /// Step used by SnapRotation, applied the same way to all three angles.
        /// </summary>
        public float RotationSnapIncrement { get; set; } = 1.0f;

        /// <summary>
        /// In degree.
        /// </summary>
        public float SoftRotationSnapIncrement { get; set; } = 90.0f;

        /// <summary>
        /// In degree.
        /// </summary>
        public float SoftRotationSnapThreshold { get; set; } = 10.0f;

        public Vector3 SoftSnapRotation(Vector3 unsnappedEuler)
        {
            unsnappedEuler = new Vector3
            {
                x = CheckSoftSnapValue(unsnappedEuler.x),
                y = CheckSoftSnapValue(unsnappedEuler.y),
                z = CheckSoftSnapValue(unsnappedEuler.z)
            };
            return unsnappedEuler;
        }

        public Vector3 SnapRotation(Vector3 unsnappedEuler)
        {
            var rotationSnappingSteps = Vector3.One * RotationSnapIncrement;
            unsnappedEuler = new Vector3
            {
                x = SnapValue(unsnappedEuler.x, rotationSnappingSteps.x),
                y = SnapValue(unsnappedEuler.y, rotationSnappingSteps.y),
                z = SnapValue(unsnappedEuler.z, rotationSnappingSteps.z)
            };
            return unsnappedEuler;
        }
        
        public Vector3 SnapPosition(Vector3 unsnapped)
        {
            var translationSnappingSteps = Vector3.One * TranslationSnapIncrement;
            return new Vector3
            {
                x = SnapValue(unsnapped.x, translationSnappingSteps.x),
                y = SnapValue(unsnapped.y, translationSnappingSteps.y),
                z = SnapValue(unsnapped.z, translationSnappingSteps.z)
            };
        }

        /// <summary>
        /// The int cast truncates toward zero rather than rounding. For example, 0.27 with
        /// increment 0.1 gives 0.2, and -0.27 gives -0.2.
        /// </summary>
        protected float SnapValue(float value, float increment)
        {
            return (int)(value / increment) * increment;
        }

        /// <summary>
        /// Trace with the defaults 90 and 10: 5 becomes 0. 85 gives a remainder of 85, which is
        /// above 80, so it becomes 90. -85 becomes -90. 95 gives a remainder of 5, below 10, so it
        /// becomes 90. 45 stays 45.
        /// </summary>
        protected float CheckSoftSnapValue(float value)
        {
            if (Math.Abs(value) >= SoftRotationSnapThreshold)
            {
                if (Math.Abs(value % SoftRotationSnapIncrement) > SoftRotationSnapIncrement - SoftRotationSnapThreshold)
                {
                    // Moves one step further from zero in the value's direction, because the
                    // truncated quotient lies below the nearby multiple.
                    value = ((int)(value / SoftRotationSnapIncrement) + Math.Sign(value)) * SoftRotationSnapIncrement;
                }
                else if (Math.Abs(value % SoftRotationSnapIncrement) < SoftRotationSnapThreshold)
                {
                    value = (int)(value / SoftRotationSnapIncrement) * SoftRotationSnapIncrement;
                }
            }
            else
            {
                // Any angle whose magnitude is below the threshold snaps to zero, not only angles
                // near zero from above.
                value = 0f;
            }

            return value;
        }
    }
}
