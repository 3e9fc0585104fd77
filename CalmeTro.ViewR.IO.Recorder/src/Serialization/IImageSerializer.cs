/*
 * Writes encoded image bytes to a path; Reset restarts the per-recording file numbering.
 */
namespace CalmeTro.ViewR.IO.Recorder.Serialization
{
    public interface IImageSerializer
    {
        void Serialize(byte[] bytes, string targetPath);
        void Reset();
    }
}
