/*
 * Drives a progress bar from the network. The constructor registers one process name with the
 * registrator. When that process arrives, its payload is deserialized into a message payload, and
 * the progress value and enabled flag are copied onto the bar.
 */
using CalmeTro.NetworkServices.General;
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.NetworkServices.Payloads.Planner;
using CalmeTro.ViewR.Common;

namespace CalmeTro.NetworkServices.Executors
{
    public class ProgressBarServiceExecutor : INetworkServiceExecutor
    {
        private readonly IProgressBar m_ProgressBar;
        private readonly INetworkProcessRegistrator m_Registrator;
        private readonly INetworkSender m_NetworkSender;

        public ProgressBarServiceExecutor(IProgressBar progressBar, INetworkProcessRegistrator registrator, INetworkSender networkSender)
        {
            m_ProgressBar = progressBar;
            m_Registrator = registrator;
            m_NetworkSender = networkSender;

            m_Registrator.RegisterProcess("ProgressBar_ViewRProcess_SetProgressBarState", SetStateOnExecuted);
        }

        /// <summary>
        /// A payload that does not deserialize to a MessagePayload is ignored and leaves the bar
        /// unchanged. Progress is written before IsEnabled.
        /// </summary>
        private void SetStateOnExecuted(object sender, Networklib.ProcessEventArgs e)
        {
            var component = PayloadSerializer.Deserialize(e.Payload) as MessagePayload;
            if (component != null)
            {
                m_ProgressBar.Progress = component.Get<float>("ProgressBar_Data_Progress");
                m_ProgressBar.IsEnabled = component.Get<bool>("ProgressBar_Data_IsEnabled");
            }
        }
    }
}
