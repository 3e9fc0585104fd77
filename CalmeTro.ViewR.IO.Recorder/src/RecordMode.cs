/*
 * Names three capture layouts: mono, or stereo stacked top-bottom or side by side.
 */
namespace CalmeTro.ViewR.IO.Recorder
{
    public enum RecordMode
    {
        Mono,
        StereoTopBottom,
        StereoSideBySide
    }
}
