/*
 * Progress snapshot: the recording window from the arguments and the seconds elapsed since
 * progress began.
 */
namespace CalmeTro.ViewR.IO.Recorder.Progress
{
    public struct RecordingProgressState
    {
        public float StartTime { get; set; }

        public float EndTime { get; set; }

        public float CurrentTime { get; set; }
    }
}
