/*
 * Holds one curve sample: time, value, interpolation mode and in and out tangents. Time and
 * Interpolation are fixed at construction; Value and both tangents can change later.
 */
namespace CalmeTro.ViewR.Data.Animation
{
    public struct Keyframe
    {
        #region Constructors

        public Keyframe(float time, float value)
        {
            Time = time;
            Value = value;
            Interpolation = Interpolation.Step;
            InTangent = 0f;
            OutTangent = 0f;
        }

        #endregion Constructors

        /// <summary>
        /// Chains to the two-argument constructor for the defaults, then replaces its Step
        /// interpolation.
        /// </summary>
        public Keyframe(float time, float value, Interpolation interpolation) : this(time, value)
        {
            Interpolation = interpolation;
        }

        #region Properties

        public float Value { get; set; }

        public float Time { get; }

        public Interpolation Interpolation { get; }

        public float InTangent { get; set; }

        public float OutTangent { get; set; }
        #endregion Properties
    }
}
