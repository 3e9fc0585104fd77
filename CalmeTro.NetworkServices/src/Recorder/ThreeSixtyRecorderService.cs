/*
 * Sends a start-recording command to the remote viewer process. StartRecording flattens a file
 * path and a RecorderSettings object, including its nested Resolution, into one keyed
 * MessagePayload and hands it to the injected INetworkSender under a single message name.
 */
using CalmeTro.NetworkServices.General;
using System.Runtime.InteropServices;
using CalmeTro.Networklib;
using CalmeTro.NetworkServices.Payloads;

namespace CalmeTro.NetworkServices.Recorder {
    //Recorderoptions
    public class Resolution
    {
        public int Height { get; set; }
        public int Width { get; set; }
    }

    /// <summary>
    /// Plain settings holder that StartRecording reads field by field. Resolution must be set,
    /// because StartRecording reads its Height and Width directly.
    /// </summary>
    public class RecorderSettings
    {
        public Resolution Resolution { get; set; }
        public RecordFormat RecordFormat { get; set; }
        public bool IsStereo { get; set; }
        public float StartTime { get; set; }
        public float EndTime { get; set; }
    }


    [ComVisible(true)]
    public class ThreeSixtyRecorderService : IThreeSixtyRecorderService {
        private INetworkSender m_NetworkSender;

        public ThreeSixtyRecorderService(INetworkProcessRegistrator processRegistrator, INetworkSender networkSender) {
            m_NetworkSender = networkSender;
        }

        /// <summary>
        /// Each setting goes in under its own key, so a null recorderSettings or a null Resolution
        /// throws before anything is sent.
        /// </summary>
        public void StartRecording(string filepath, RecorderSettings recorderSettings) {
            var payload = new MessagePayload();

            payload.Add("Data_Filepath",   filepath);
            payload.Add("Data_Height",     recorderSettings.Resolution.Height);
            payload.Add("Data_Width",      recorderSettings.Resolution.Width);
            payload.Add("Data_RecordFormat", recorderSettings.RecordFormat);
            payload.Add("Data_IsStereo",  recorderSettings.IsStereo);
            payload.Add("Data_StartTime", recorderSettings.StartTime);
            payload.Add("Data_EndTime",   recorderSettings.EndTime);
            m_NetworkSender.Send("ThreeSixtyRecorder_ViewRProcess_StartRecording", payload);
        }
    }
}
