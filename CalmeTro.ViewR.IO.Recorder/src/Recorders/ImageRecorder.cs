/*
 * Captures one still image. It restarts the writer's numbering, then saves a single PNG using the
 * size, stereo and plain-shot flags from the arguments.
 */
using CalmeTro.ViewR.IO.Recorder.Sensor;
using CalmeTro.ViewR.IO.Recorder.Serialization;
using System.Threading.Tasks;

namespace CalmeTro.ViewR.IO.Recorder.Recorders
{
    public class ImageRecorder : RecorderBase
    {
        public ImageRecorder(IImageSensor sensor, IImageSerializer serializer) : base(sensor, serializer) { }

        public override async Task Record(RecorderArgs recorderArgs)
        {
            m_ImageSerializer.Reset();
            await SaveImage(recorderArgs.FileName, recorderArgs.ImageResolution, ImageFormat.PNG, recorderArgs.Stereo, recorderArgs.NormalImage);
        }
    }
}
