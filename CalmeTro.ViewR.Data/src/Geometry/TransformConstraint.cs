/*
 * Locks chosen translation and rotation axes and filters movement deltas so that locked axes
 * contribute nothing. The per-axis flags change only through SetAxisState, which also refreshes
 * the two cached all-locked flags that both filter methods check first.
 */
namespace CalmeTro.ViewR.Data.Geometry
{
    public class TransformConstraint
    {
        public bool IsXRestricted { get; private set; }
        public bool IsYRestricted { get; private set; }
        public bool IsZRestricted { get; private set; }
        public bool IsRxRestricted { get; private set; }
        public bool IsRyRestricted { get; private set; }
        public bool IsRzRestricted { get; private set; }
        /// <summary>
        /// Cached flags: true when all three rotation or all three translation flags are set; kept
        /// current by RefreshAllAxesLocked.
        /// </summary>
        private bool AllRotationAxesLocked = false;
        private bool AllTranslationAxesLocked = false;

        public TransformConstraint()
        {
        }

        /// <summary>
        /// Locks each listed axis; repeats are harmless, and no arguments leaves every axis free.
        /// </summary>
        public TransformConstraint(params Axis[] args)
        {
            foreach (var axis in args)
            {
                SetAxisState(axis, true);
            }
        }

        /// <summary>
        /// Zeroes the components of locked axes, or returns Vector3.Zero when all three are locked.
        /// Example: with x and z locked, (1, 2, 3) becomes (0, 2, 0).
        /// </summary>
        public Vector3 RestrictDeltaTranslation(Vector3 unrestrictedPosition)
        {
            if (AllTranslationAxesLocked) return Vector3.Zero;

            unrestrictedPosition.x = IsXRestricted ? 0f : unrestrictedPosition.x;
            unrestrictedPosition.y = IsYRestricted ? 0f : unrestrictedPosition.y;
            unrestrictedPosition.z = IsZRestricted ? 0f : unrestrictedPosition.z;

            return unrestrictedPosition;
        }

        /// <summary>
        /// Works through Euler degrees: ToEuler, zero each locked angle, rebuild with the Euler
        /// constructor. All three locked returns identity. Near y = ±90° ToEuler's pole branch
        /// already reports z as 0.
        /// </summary>
        public Quaternion RestrictDeltaRotation(Quaternion unrestrictedEulerAngles)
        {
            if (AllRotationAxesLocked)
            {
                return Quaternion.Identity();
            }

            var eulerAngles = unrestrictedEulerAngles.ToEuler();

            eulerAngles.x = IsRxRestricted ? 0f : eulerAngles.x;
            eulerAngles.y = IsRyRestricted ? 0f : eulerAngles.y;
            eulerAngles.z = IsRzRestricted ? 0f : eulerAngles.z;

            return new Quaternion(eulerAngles.x, eulerAngles.y, eulerAngles.z);
        }

        /// <summary>
        /// Only the flag matching axis changes; the refresh must follow so the cached all-locked
        /// flags match.
        /// </summary>
        public void SetAxisState(Axis axis, bool value)
        {
            if (axis == Axis.x) IsXRestricted = value;
            if (axis == Axis.y) IsYRestricted = value;
            if (axis == Axis.z) IsZRestricted = value;
            if (axis == Axis.rx) IsRxRestricted = value;
            if (axis == Axis.ry) IsRyRestricted = value;
            if (axis == Axis.rz) IsRzRestricted = value;
            RefreshAllAxesLocked();
        }

        private void RefreshAllAxesLocked()
        {
            AllTranslationAxesLocked = IsXRestricted && IsYRestricted && IsZRestricted;
            AllRotationAxesLocked = IsRxRestricted && IsRyRestricted && IsRzRestricted;
        }
    }
}
