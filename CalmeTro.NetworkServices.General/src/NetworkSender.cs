/*
 * Calls named processes through a network component's process system. MessagePayload arguments are
 * serialized with PayloadSerializer on the way out, and replies are deserialized on the way back.
 * Fire-and-forget sends, a callback request, two task-based requests with a timeout in
 * milliseconds, and answers to received requests all go through this one component.
 * SendDataResponse answers the ProcessEventArgs that a remote request delivered to a registered
 * handler.
 */
using System;
using System.Threading.Tasks;
using CalmeTro.Networklib;
using CalmeTro.NetworkServices.Payloads;

namespace CalmeTro.NetworkServices.General
{
    public class NetworkSender : INetworkSender
    {
        private readonly INetworkComponent m_NetworkComponent;

        public NetworkSender(INetworkComponent networkComponent)
        {
            m_NetworkComponent = networkComponent;
        }

        public void Send(string processName)
        {
            m_NetworkComponent.ProcessSystem.CallProcess(processName);
        }

        public void Send(string processName, MessagePayload messagePayload)
        {
            var serializedPayload = PayloadSerializer.Serialize(messagePayload);
            m_NetworkComponent.ProcessSystem.CallProcess(processName, serializedPayload);
        }

        public Task<IMessagePayload> SendAndWaitForResponseAsync(string processName, MessagePayload messagePayload, float timeoutMs = 1000f)
        {
            var serializedPayload = PayloadSerializer.Serialize(messagePayload);
            var task = m_NetworkComponent.ProcessSystem.CallProcessAsync(processName, serializedPayload, timeoutMs);
            // ContinueWith with default options runs even if the call task faults or is cancelled.
            // Reading Result in DeserializeResponse then throws, and the returned task faults with
            // that exception.
            return task.ContinueWith(DeserializeResponse);
        }

        public void RequestData(string processName, Action<IMessagePayload> responseReceiver)
        {
            m_NetworkComponent.ProcessSystem.CallProcess(processName, callback: (s, args) =>
                {
                    var dataPayload = (IMessagePayload)PayloadSerializer.Deserialize(args.Payload);
                    responseReceiver.Invoke(dataPayload);
                });
        }

        public Task<IMessagePayload> RequestDataAsync(string processName, float timeoutMs = 1000f)
        {
            var task = m_NetworkComponent.ProcessSystem.CallProcessAsync(processName, timeoutMs: timeoutMs);
            return task.ContinueWith(DeserializeResponse);
        }

        public void SendDataResponse(ProcessEventArgs e, MessagePayload messagePayload)
        {
            var serializedPayload = PayloadSerializer.Serialize(messagePayload);
            m_NetworkComponent.ProcessSystem.SendResponse(e, serializedPayload);
        }

        private IMessagePayload DeserializeResponse(Task<ProcessEventArgs> response)
        {
            var args = response.Result;

            // A null result becomes a null payload instead of being deserialized, so callers of
            // the async methods must handle null.
            return args == null ? null : (IMessagePayload) PayloadSerializer.Deserialize(args.Payload);
        }
    }
}
