/*
 * Registers named handlers on a network component's process system and relays its peer connect and
 * disconnect events as plain peer ids. Each RegisterProcess call wraps its handler in a new
 * StandardAction under the given name and adds it to the process system. The MessageEventArgs
 * overload also turns the raw payload bytes into a MessagePayload before calling the handler.
 */
using System;
using CalmeTro.Networklib;
using CalmeTro.Networklib.Processes;
using CalmeTro.NetworkServices.Payloads;

namespace CalmeTro.NetworkServices.General
{
    public class NetworkProcessRegistrator : INetworkProcessRegistrator
    {
        private readonly INetworkComponent m_NetworkComponent;

        public NetworkProcessRegistrator(INetworkComponent networkComponent)
        {
            m_NetworkComponent = networkComponent;
        }

        public void RegisterToConnectedEvent(Action<int> action)
        {
            // Each call adds another subscription, so the same action registered twice runs twice
            // for each event.
            m_NetworkComponent.PeerConnected += (sender, args) => action.Invoke(args.Id);
        }

        public void RegisterToDisconnectedEvent(Action<int> action)
        {
            m_NetworkComponent.PeerDisconnected += (sender, args) => action.Invoke(args.Id);
        }

        public void RegisterProcess(string processName, EventHandler<MessageEventArgs> handler)
        {
            var action = new StandardAction(processName);
            action.Executed += (sender, args) => DeserializeThenProceed(sender, args, handler);
            m_NetworkComponent.ProcessSystem.AddProcess(action);
        }

        public void RegisterProcess(string processName, EventHandler<ProcessEventArgs> eventHandler)
        {
            var action = new StandardAction(processName);
            action.Executed += (sender, args) => { eventHandler?.Invoke(sender, args); };
            m_NetworkComponent.ProcessSystem.AddProcess(action);
        }

        private void DeserializeThenProceed(object sender, ProcessEventArgs args, EventHandler<MessageEventArgs> handler)
        {
            MessagePayload payload = null;
            // A null or empty payload reaches the handler as a null MessagePayload, so handlers
            // must check for null before reading it.
            if (args.Payload != null && args.Payload.Length > 0)
            {
                payload = (MessagePayload)PayloadSerializer.Deserialize(args.Payload);
            }

            handler.Invoke(sender, new MessageEventArgs {MessagePayload = payload, ProcessEventArgs = args});
        }
    }
}
