/*
 * Pushes the progress bar state to the remote side, sending progress and visibility together in
 * one message.
 */
using CalmeTro.NetworkServices.General;
using CalmeTro.NetworkServices.Payloads;

namespace CalmeTro.NetworkServices
{
	public class ProgressbarService : IProgressbarService
	{
		private readonly INetworkProcessRegistrator m_NetworkProcessRegistrator;
		private readonly INetworkSender m_NetworkSender;

		public ProgressbarService(INetworkProcessRegistrator networkProcessRegistrator, INetworkSender networkSender)
		{
			m_NetworkProcessRegistrator = networkProcessRegistrator;
			m_NetworkSender = networkSender;
		}

		public void SetProgressState(float progress, bool enabled)
		{
			var payload = new MessagePayload();
			// Both entries go in one payload, so progress and the enabled flag always arrive
			// together and are never sent separately.
			payload.Add("ProgressBar_Data_Progress", progress);
			payload.Add("ProgressBar_Data_IsEnabled", enabled);
			m_NetworkSender.Send("ProgressBar_ViewRProcess_SetProgressBarState", payload);
		}
	}
}
