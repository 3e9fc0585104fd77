namespace CalmeTro.ViewR.Data.Animation
{
    /// <summary>
    /// Default for new clips is Stopped.
    /// </summary>
    public enum AnimationClipState
    {
        /// <summary>
        /// Animation playback forward
        /// </summary>
        PlayingForward,

        /// <summary>
        /// Animation playback backward
        /// </summary>
        PlayingBackward,

        /// <summary>
        /// Animation playback paused
        /// </summary>
        Paused,

        /// <summary>
        /// Animation playback stopped
        /// </summary>
        Stopped,

        /// <summary>
        /// Separate from Stopped, so the end of playback can be told apart from a stop.
        /// </summary>
        Completed,
        PausedBackwards,
        StoppedBackwards,
        Rewinded,
        Playing = PlayingForward,
        PlayingBackwards = PlayingBackward
    }
}
