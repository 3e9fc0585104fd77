/*
 * Handles a voice chat packet on client or server, since it implements both process interfaces. It
 * deserializes the VoiceChatPayload, wraps its Array, Offset and Count in an ArraySegment and
 * passes that with the sender's peer id to the receiver's ReceiveServerPackage. No response is
 * sent.
 */
using System;
using System.IO;
using CalmeTro.Networklib;
using CalmeTro.ViewR.Collaboration.Communication;
using CalmeTro.ViewR.Collaboration.Payloads;
using CalmeTro.ViewR.Collaboration.Sender;
using ProtoBuf;

namespace CalmeTro.ViewR.Collaboration.Processes
{
    public class ProcessSendVoiceChatPackage : ICollaborationClientProcess, ICollaborationServerProcess
    {
        private readonly VoiceChatPackageReceiver m_VoiceChatPackageReceiver;
        public           string                   Id { get; }

        public ProcessSendVoiceChatPackage(string id, VoiceChatPackageReceiver voiceChatPackageReceiver) {
            Id                       = id;
            m_VoiceChatPackageReceiver = voiceChatPackageReceiver;
        }

        public void Execute(INetworkComponent processor, ISender sender, Guid callerGuid, byte[] payload) {
            var stream  = new MemoryStream(payload);
            var message = Serializer.Deserialize<VoiceChatPayload>(stream);
            // The segment points into the deserialized array without copying. Offset and Count
            // must lie within Array, or the ArraySegment constructor throws.
            var memoryStream  = new ArraySegment<byte>(message.Array, message.Offset, message.Count);
            var peerId = sender.Peer.Id;
            m_VoiceChatPackageReceiver.ReceiveServerPackage(memoryStream, peerId);
        }
    }
}
