/*
 * Host hooks for the recorders: a per-frame event, the clock, the encoder's path, and entering or
 * leaving recording mode.
 */
using System;
using System.Threading.Tasks;

namespace CalmeTro.ViewR.IO.Recorder
{
    public interface IApplicationInterface
    {
        event EventHandler FrameCallback;

        Task<float> GetApplicationTimeAsync();
        Task<string> GetFFMpegPathAsync();
        Task PrepareApplicationAsync();
        Task UnPrepareApplicationAsync();
    }
}
