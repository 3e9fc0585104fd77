/*
 * Starts a recording to a file path with the given settings. RecordFormat lists single image,
 * image sequence and video.
 */
namespace CalmeTro.NetworkServices.Recorder
{
    public interface IThreeSixtyRecorderService
    {
        void StartRecording(string filepath, RecorderSettings recorderSettings);
    }

    public enum RecordFormat
    {
        SingleImage,
        ImageSequence,
        Video
    }
}
