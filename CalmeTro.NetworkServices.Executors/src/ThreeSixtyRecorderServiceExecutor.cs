/*
 * Starts a recording on request. One registered process reads file path, image size, record
 * format, stereo flag, and start and end times from the message payload. It packs them into
 * recorder arguments and hands them to the recorder view model.
 */
using CalmeTro.NetworkServices.General;
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.NetworkServices.Payloads.Planner;
using CalmeTro.NetworkServices.Recorder;
using CalmeTro.ViewR.IO.Recorder.Sensor;
using CalmeTro.ViewR.Unity.UI.ViewModel;

namespace CalmeTro.NetworkServices.Executors
{
    public class ThreeSixtyRecorderServiceExecutor : INetworkServiceExecutor
    {
        private readonly INetworkProcessRegistrator m_NetworkRegistrator;
        private readonly INetworkSender m_NetworkSender;
        private readonly IThreeSixtyRecorderViewModel m_ThreeSixtyRecorderViewModel;

        public ThreeSixtyRecorderServiceExecutor(IThreeSixtyRecorderViewModel threeSixtyRecorderViewModel, INetworkProcessRegistrator registrator, INetworkSender networkSender)
        {
            m_NetworkRegistrator = registrator;
            m_NetworkSender = networkSender;
            m_ThreeSixtyRecorderViewModel = threeSixtyRecorderViewModel;

            m_NetworkRegistrator.RegisterProcess("ThreeSixtyRecorder_ViewRProcess_StartRecording", StartRecording);
        }

        private void StartRecording(object sender, MessageEventArgs messageEventArgs)
        {
            var payload = messageEventArgs.MessagePayload;

            var filePath = payload.Get<string>("Data_Filepath");
            var height = payload.Get<int>("Data_Height");
            var width = payload.Get<int>("Data_Width");
            // The format arrives as the payload library's RecordFormat enum. ConvertRecordFormat
            // maps it to the recorder's own enum of the same name.
            var recordingFormat = payload.Get<RecordFormat>("Data_RecordFormat");
            var isStereo = payload.Get<bool>("Data_IsStereo");
            var startTime = payload.Get<float>("Data_StartTime");
            var endTime = payload.Get<float>("Data_EndTime");

            // Size, times and file path are passed through as received. No range or order check is
            // made on them here.
            var recorderArgs = new ViewR.IO.Recorder.RecorderArgs()
            {
                ImageResolution = new ImageResolution()
                {
                    Height = height,
                    Width = width
                },
                RecordFormat = ConvertRecordFormat(recordingFormat),
                Stereo = isStereo,
                StartTime = startTime,
                EndTime = endTime,
                FileName = filePath
            };

            m_ThreeSixtyRecorderViewModel.StartRecording(recorderArgs);
        }

        /// <summary>
        /// Maps case by case rather than by casting the underlying number, so the two enums need
        /// not share numeric values. Any value outside the three cases falls back to SingleImage.
        /// </summary>
        private ViewR.IO.Recorder.RecordFormat ConvertRecordFormat(RecordFormat recordFormat)
        {
            switch (recordFormat)
            {
                case RecordFormat.SingleImage:
                    return ViewR.IO.Recorder.RecordFormat.SingleImage;
                case RecordFormat.ImageSequence:
                    return ViewR.IO.Recorder.RecordFormat.ImageSequence;
                case RecordFormat.Video:
                    return ViewR.IO.Recorder.RecordFormat.Video;
            }

            return ViewR.IO.Recorder.RecordFormat.SingleImage;
        }
    }
}
