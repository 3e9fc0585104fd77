/*
 * Progress source contract: Activate starts raising progress events for one recording's arguments,
 * and Deactivate stops them.
 */
using System;
using System.Threading.Tasks;

namespace CalmeTro.ViewR.IO.Recorder.Progress
{
    public interface IProgressProvider
    {
        event EventHandler<RecordingProgressState> RecordingProgressStateChanged;

        Task Activate(RecorderArgs args);

        void Deactivate();
    }
}
