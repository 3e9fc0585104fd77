/*
 * Common entry point that the dispatcher calls; the returned task completes when the recording is
 * done.
 */
using System.Threading.Tasks;

namespace CalmeTro.ViewR.IO.Recorder.Recorders
{
    public interface IRecorder
    {
        Task Record(RecorderArgs recorderArgs);
    }
}
