namespace CalmeTro.ViewR.IO.Recorder
{
    /// <summary>
    /// Picks which recorder ThreeSixtyRecorder sends the request to.
    /// </summary>
    public enum RecordFormat
    {
        SingleImage = 0,
        ImageSequence = 1,
        Video = 2,
        // 054's ThumbnailRecorder asks for a single PNG image by this name.
        PNG = SingleImage
    }
}
