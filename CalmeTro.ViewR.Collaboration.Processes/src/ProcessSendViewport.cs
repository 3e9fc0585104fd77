/*
 * Relays a client's viewport update. It deserializes the ViewportPayload, sets its ID to the
 * sending peer's id, reserializes it and calls UpdateViewport on all peers except the sender. The
 * server keeps no copy.
 */
using System;
using System.IO;
using CalmeTro.Networklib;
using CalmeTro.ViewR.Collaboration.Communication;
using CalmeTro.ViewR.Collaboration.Payloads;
using ProtoBuf;

namespace CalmeTro.ViewR.Collaboration.Processes
{
    public class ProcessSendViewport : ICollaborationServerProcess
    {
        public string Id { get; }

        public ProcessSendViewport(string id) { Id = id; }

        public void Execute(INetworkComponent processor, ISender sender, Guid callerGuid, byte[] payload) {
            var stream  = new MemoryStream(payload);
            var message = Serializer.Deserialize<ViewportPayload>(stream);
            message.ID = sender.Peer.Id;
            processor.ProcessSystem.CallProcess("UpdateViewport", message.Serialize(), null, Target.GlobalExcept, sender.Peer.Id);
        }
    }
}
