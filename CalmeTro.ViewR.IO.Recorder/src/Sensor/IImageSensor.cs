/*
 * The encodings a capture can produce, and the contract that renders and encodes one image on
 * request.
 */
using System.Threading.Tasks;

namespace CalmeTro.ViewR.IO.Recorder.Sensor
{
    public enum ImageFormat
    {
        PNG,
        JPEG
    }

    public interface IImageSensor
    {
        Task<byte[]> CreateImage(ImageFormat format, ImageResolution resolution, bool stereo, bool normalImage);
    }
}
