/*
 * Runs a recording over a time window driven by host frame events. Record resets the numbering,
 * stores the arguments, reads the clock as the zero point, subscribes and then waits on a
 * completion source. Each frame handler compares the elapsed time with the window. It prepares the
 * host on the first frame past StartTime, records frames up to EndTime, and finishes on the first
 * frame after EndTime, which unsubscribes and releases Record's wait.
 */
using CalmeTro.ViewR.IO.Recorder.Sensor;
using CalmeTro.ViewR.IO.Recorder.Serialization;
using System;
using System.Threading.Tasks;

namespace CalmeTro.ViewR.IO.Recorder.Recorders
{
    public abstract class TimedRecorderBase : RecorderBase
    {
        protected IApplicationInterface m_ApplicationInterface;
        protected TaskCompletionSource<bool> m_TaskCompletionSource;

        protected RecorderArgs m_RecorderArgs;

        protected float m_StartTime;

        protected bool m_IsRecording = false;

        public TimedRecorderBase(IImageSensor sensor, IImageSerializer serializer, IApplicationInterface applicationInterface) : base(sensor, serializer)
        {
            m_ApplicationInterface = applicationInterface;
        }

        public override async Task Record(RecorderArgs recorderArgs)
        {
            m_ImageSerializer.Reset();

            m_TaskCompletionSource = new TaskCompletionSource<bool>();
            m_RecorderArgs = recorderArgs;

            var time = await m_ApplicationInterface.GetApplicationTimeAsync();
            m_StartTime = time;

            m_ApplicationInterface.FrameCallback += OnFrameCallback;

            await m_TaskCompletionSource.Task;
        }

        protected virtual void OnFrameCallback(object sender, EventArgs args)
        {
            float time = m_ApplicationInterface.GetApplicationTimeAsync().Result;

            // Example: with StartTime 2 and EndTime 5, frames at an elapsed time of 2 or less do
            // nothing, frames above 2 up to 5 are recorded, and the first frame above 5 finishes
            // the recording.
            if ((time - m_StartTime) > m_RecorderArgs.StartTime)
            {
                if (!m_IsRecording)
                {
                    m_IsRecording = true;
                    m_ApplicationInterface.PrepareApplicationAsync().Wait();
                }

                if ((time - m_StartTime) <= m_RecorderArgs.EndTime)
                {
                    // Waits synchronously so that one frame is fully saved before the handler
                    // returns.
                    OnRecordFrame().Wait();
                }
                else OnRecordFinished();
            }
        }

        protected virtual async Task OnRecordFrame()
        {

        }

        protected virtual void OnRecordFinished()
        {
            m_ApplicationInterface.FrameCallback -= OnFrameCallback;
            m_ApplicationInterface.UnPrepareApplicationAsync().Wait();
            // Cleared so that a later Record prepares the host again.
            m_IsRecording = false;
            m_TaskCompletionSource.SetResult(true);
        }
    }
}
