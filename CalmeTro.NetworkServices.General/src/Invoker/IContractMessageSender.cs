/*
 * Contract for sending payloads to another process, with an explicit connect call and a connection
 * check.
 */
using CalmeTro.NetworkServices.Payloads;

namespace CalmeTro.NetworkServices.General.Invoker
{
    public interface IContractMessageSender
    {
        void SendMessage( PayloadBase message);
        void SendMessages( PayloadBase[] messages);
        bool IsConnected();
        void Connect();
    }
}
