/*
 * Entry point for a recording. It starts progress reporting, picks the recorder for the requested
 * format and waits until that recording completes. It then stops progress and logs the elapsed
 * time. For video, the wait includes encoding, because the video recorder's task finishes only
 * after the encoder exits.
 */
using CalmeTro.ViewR.IO.Recorder.Progress;
using CalmeTro.ViewR.IO.Recorder.Recorders;
using CalmeTro.Logger;
using System.Diagnostics;
using System.Threading.Tasks;

namespace CalmeTro.ViewR.IO.Recorder
{
    public class ThreeSixtyRecorder
    {
        IRecorder m_ImageRecorder;
        IRecorder m_SequenceRecorder;
        IRecorder m_VideoRecorder;

        IProgressProvider m_progressProvider;

        public ThreeSixtyRecorder(IRecorder imageRecorder, IRecorder sequenceRecorder, IRecorder videoRecorder, IProgressProvider progressProvider)
        {
            m_ImageRecorder = imageRecorder;
            m_SequenceRecorder = sequenceRecorder;
            m_VideoRecorder = videoRecorder;

            m_progressProvider = progressProvider;
        }

        public async Task DoRecording(RecorderArgs recorderArgs)
        {
            SmartLog.UserInfo($"Preparing Recording...");
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            // Progress is activated first so that its events already flow while the recorder waits
            // for its window to open.
            await m_progressProvider.Activate(recorderArgs);
            switch (recorderArgs.RecordFormat)
            {
                // PNG is an alias of SingleImage and lands here too. A value that matches no case
                // records nothing, but progress is still stopped and the time is logged.
                case RecordFormat.SingleImage:
                    await m_ImageRecorder.Record(recorderArgs);
                    break;
                case RecordFormat.ImageSequence:
                    await m_SequenceRecorder.Record(recorderArgs);
                    break;
                case RecordFormat.Video:
                    await m_VideoRecorder.Record(recorderArgs);
                    break;
            }
            m_progressProvider.Deactivate();
            stopWatch.Stop();
            SmartLog.UserInfo($"Recording took {stopWatch.ElapsedMilliseconds} ms.");
        }
    }
}
