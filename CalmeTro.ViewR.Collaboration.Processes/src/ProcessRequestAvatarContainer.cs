/*
 * Server side of an avatar container request. It deserializes an AvatarContainerPayload and
 * records the sending peer's id together with the payload's Id in the avatar container request
 * store. No response is sent and nothing is forwarded.
 */
using System;
using System.IO;
using CalmeTro.Networklib;
using CalmeTro.ViewR.Collaboration.Avatar;
using CalmeTro.ViewR.Collaboration.Communication;
using CalmeTro.ViewR.Collaboration.Payloads;
using ProtoBuf;

namespace CalmeTro.ViewR.Collaboration.Processes
{
    public class ProcessRequestAvatarContainer : ICollaborationServerProcess
    {
        private readonly IAvatarContainerRequests m_AvatarContainerRequests;
        public string                             Id { get; }

        public ProcessRequestAvatarContainer(string id, IAvatarContainerRequests avatarContainerRequests) {
            Id                       = id;
            m_AvatarContainerRequests = avatarContainerRequests;
        }

        public void Execute(INetworkComponent processor, ISender sender, Guid callerGuid, byte[] payload) {
            var stream  = new MemoryStream(payload);
            var message = Serializer.Deserialize<AvatarContainerPayload>(stream);
            // The peer id comes from the connection, not from the payload.
            m_AvatarContainerRequests.Add(sender.Peer.Id, message.Id);
        }
    }
}
