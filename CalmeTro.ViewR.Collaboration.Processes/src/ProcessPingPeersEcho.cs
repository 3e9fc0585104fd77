/*
 * Client side of the peer ping. It replaces Peers with the id list deserialized from the payload,
 * sends an empty response to the caller, then raises Executed so listeners can read the new Peers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CalmeTro.Networklib;
using CalmeTro.ViewR.Collaboration.Communication;
using CalmeTro.ViewR.Collaboration.Payloads;
using ProtoBuf;

namespace CalmeTro.ViewR.Collaboration.Processes
{
    public class ProcessPingPeersEcho : ICollaborationClientProcess
    {
        public string Id { get; }

        public List<string> Peers { get; private set; }

        public event EventHandler<ProcessEventArgs> Executed;

        public ProcessPingPeersEcho(string id) {
            Id = id;
            // Starts empty so Peers is not null before the first Execute.
            Peers = new List<string>();
        }

        public void Execute(INetworkComponent processor, ISender sender, Guid callerGuid, byte[] payload) {
            Peers = Serializer.Deserialize<DefaultPayload<List<string>>>(new MemoryStream(payload)).Data;
            processor.ProcessSystem.SendResponse(sender, callerGuid, null);
            Executed?.Invoke(this, new ProcessEventArgs(processor, callerGuid, sender, payload));
        }
    }
}
