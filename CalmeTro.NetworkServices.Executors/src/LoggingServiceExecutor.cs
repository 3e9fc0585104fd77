/*
 * Accepts log text from the network and writes it to the local SmartLog output. The single process
 * is registered in the constructor, and no reply is sent.
 */
using CalmeTro.Logger;
using CalmeTro.NetworkServices.General;

namespace CalmeTro.NetworkServices.Executors
{
    public class LoggingServiceExecutor : INetworkServiceExecutor
    {
        private readonly INetworkProcessRegistrator m_Registrator;
        private readonly INetworkSender m_NetworkSender;

        public LoggingServiceExecutor(INetworkProcessRegistrator registrator, INetworkSender networkSender)
        {
            m_Registrator = registrator;
            m_NetworkSender = networkSender;
            RegisterProcesses();
        }

        void RegisterProcesses()
        {
            m_Registrator.RegisterProcess("Logging_ViewRProcess_LogMessage", LogMessage);
        }

        void LogMessage(object sender, MessageEventArgs messageEventArgs)
        {
            // The data key is the same string as the process name, so the sending side must put
            // the text under that key in the payload.
            string message = messageEventArgs.MessagePayload.Get<string>("Logging_ViewRProcess_LogMessage");
            SmartLog.Log(message);
        }
    }
}
