/*
 * Names the three playback states an animation can be in: playing, paused or stopped.
 */
namespace CalmeTro.ViewR.Unity.View
{
    public enum AnimationPlayStatus
    {
        IsPlaying,
        IsPaused,
        IsStopped
    }
}
