namespace CalmeTro.ViewR.Unity.VR
{
    /// <summary>
    /// Interface for an HMD activity level provider
    /// </summary>
    public interface IHMDActivityLevelProvider
    {
        /// <summary>
        /// Gets the current HMD user presence state
        /// </summary>
        /// <returns>The current HMD user presence state</returns>
        UserPresenceState GetHMDUserPresenceState();
    }

    /// <summary>
    /// Presence state reported for the headset user.
    /// </summary>
    public enum UserPresenceState
    {
        NotPresent,
        Standby,
        Present,
        /// <summary>
        /// The device cannot report presence.
        /// </summary>
        Unsupported,
        Unknown
    }
}
