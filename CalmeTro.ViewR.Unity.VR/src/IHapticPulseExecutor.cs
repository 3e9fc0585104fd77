namespace CalmeTro.ViewR.Unity.VR
{
    /// <summary>
    /// Defines an interface to generate a haptic pulse with a controller
    /// </summary>
    public interface IHapticPulseExecutor
    {
        /// <summary>
        /// Generates the haptic pulse
        /// </summary>
        /// <param name="strength">Strength of the pulse</param>
        /// <param name="length">Length of the pulse</param>
        void Execute(float strength, float length);
    }
}
