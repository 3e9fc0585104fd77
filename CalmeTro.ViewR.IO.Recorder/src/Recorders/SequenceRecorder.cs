/*
 * Saves every frame inside the timed window as a numbered PNG under the arguments' file name. Each
 * frame is requested with the plain-shot flag off, whatever the arguments say.
 */
using CalmeTro.ViewR.IO.Recorder.Sensor;
using CalmeTro.ViewR.IO.Recorder.Serialization;
using System.Threading.Tasks;

namespace CalmeTro.ViewR.IO.Recorder.Recorders
{
    public class SequenceRecorder : TimedRecorderBase
    {
        public SequenceRecorder(IImageSensor sensor, IImageSerializer serializer, IApplicationInterface applicationInterface) : base(sensor, serializer, applicationInterface) { }

        protected override async Task OnRecordFrame()
        {
            await SaveImage(m_RecorderArgs.FileName, m_RecorderArgs.ImageResolution, ImageFormat.PNG, m_RecorderArgs.Stereo, false);
        }
    }
}
