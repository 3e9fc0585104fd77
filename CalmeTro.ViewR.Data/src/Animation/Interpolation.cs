namespace CalmeTro.ViewR.Data.Animation
{
    /// <summary>
    /// Available interpolation methods that can be used to interpolate.
    /// </summary>
    public enum Interpolation
    {
        /// <summary>
        /// Step interpolation
        /// </summary>
        Step,

        /// <summary>
        /// Linear interpolation
        /// </summary>
        Linear,

        /// <summary>
        /// Cubic hermetic spline interpolation
        /// </summary>
        CubicHermeticSpline,
        Constant = Step,
        Cubic = CubicHermeticSpline
    }
}
