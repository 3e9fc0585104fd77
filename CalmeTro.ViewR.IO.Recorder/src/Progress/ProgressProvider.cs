/*
 * Turns host frame ticks into progress snapshots. Activate stores the recording arguments, reads
 * the clock as the zero point and then subscribes to the frame event. Each frame then raises
 * RecordingProgressStateChanged with the window taken from the arguments and the seconds elapsed
 * since Activate, until Deactivate unsubscribes.
 */
using CalmeTro.ViewR.IO.Recorder.Sensor;
using System;
using System.Threading.Tasks;

namespace CalmeTro.ViewR.IO.Recorder.Progress
{
    public class ProgressProvider : IProgressProvider
    {
        public event EventHandler<RecordingProgressState> RecordingProgressStateChanged;

        RecorderArgs m_Args;

        IApplicationInterface m_ApplicationInterface;

        float m_startTime;

        public ProgressProvider(IApplicationInterface applicationInterface)
        {
            m_ApplicationInterface = applicationInterface;
        }

        public async Task Activate(RecorderArgs args)
        {
            m_Args = args;
            m_startTime = await m_ApplicationInterface.GetApplicationTimeAsync();
            m_ApplicationInterface.FrameCallback += ApplicationInterface_FrameCallback;
        }

        public void Deactivate()
        {
            m_ApplicationInterface.FrameCallback -= ApplicationInterface_FrameCallback;
        }

        void ApplicationInterface_FrameCallback(object sender, EventArgs e)
        {
            // Blocks on the clock query so the handler can stay synchronous. Example: Activate at
            // 10.0 and a frame at 13.5 give CurrentTime 3.5, which listeners compare against
            // StartTime and EndTime in the same units.
            var currentTime = m_ApplicationInterface.GetApplicationTimeAsync().Result;

            RecordingProgressState args = new RecordingProgressState()
            {
                StartTime = m_Args.StartTime,
                EndTime = m_Args.EndTime,
                CurrentTime = (currentTime - m_startTime)
            };

            RecordingProgressStateChanged?.Invoke(this, args);
        }
    }
}
