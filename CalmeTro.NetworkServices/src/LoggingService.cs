/*
 * Sends a text log message to the remote side as a one-entry payload; the registrator argument is
 * not stored.
 */
using CalmeTro.NetworkServices.General;
using CalmeTro.NetworkServices.Payloads;

namespace CalmeTro.NetworkServices
{
	public class LoggingService
	{
		private INetworkSender m_NetworkSender;
		public LoggingService(INetworkProcessRegistrator processRegistrator, INetworkSender networkSender)
		{
			m_NetworkSender = networkSender;
		} 

		public void Log(string message)
		{
			var payload = new MessagePayload();
			// The message goes in under a key that is the same string as the process name it is
			// sent under.
			payload.Add("Logging_ViewRProcess_LogMessage", message);
			m_NetworkSender.Send("Logging_ViewRProcess_LogMessage", payload);
		}
	}
}
