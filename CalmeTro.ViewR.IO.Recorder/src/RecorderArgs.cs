/*
 * Settings for one recording: a time window in seconds measured from when recording begins, the
 * output path, the size, the output kind, the stereo flag and the plain-shot flag.
 */
using CalmeTro.ViewR.IO.Recorder.Sensor;

namespace CalmeTro.ViewR.IO.Recorder
{
    public struct RecorderArgs
    {
        public float StartTime { get; set; }
        public float EndTime { get; set; }
        public string FileName { get; set; }
        public ImageResolution ImageResolution { get; set; }
        public RecordFormat RecordFormat { get; set; }
        public bool Stereo { get; set; }
        public bool NormalImage { get; set; }
    }
}
