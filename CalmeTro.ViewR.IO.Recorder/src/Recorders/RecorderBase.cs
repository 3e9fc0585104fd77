/*
 * Shared base for the recorders. It holds the image source and the writer, and SaveImage waits for
 * one encoded capture before handing its bytes to the writer under the given path. Subclasses
 * decide when and how often SaveImage runs.
 */
using CalmeTro.ViewR.IO.Recorder.Sensor;
using CalmeTro.ViewR.IO.Recorder.Serialization;
using System.Threading.Tasks;

namespace CalmeTro.ViewR.IO.Recorder.Recorders
{
    public abstract class RecorderBase : IRecorder
    {
        protected IImageSensor m_ImageSensor;
        protected IImageSerializer m_ImageSerializer;

        public abstract Task Record(RecorderArgs recorderArgs);

        public RecorderBase(IImageSensor sensor, IImageSerializer serializer)
        {
            m_ImageSensor = sensor;
            m_ImageSerializer = serializer;
        }

        protected async Task SaveImage(string fileName, ImageResolution resolution, ImageFormat format, bool stereo, bool normalImage)
        {
            var bytes = await m_ImageSensor.CreateImage(format, resolution, stereo, normalImage);
            m_ImageSerializer.Serialize(bytes, fileName);
        }
    }
}
