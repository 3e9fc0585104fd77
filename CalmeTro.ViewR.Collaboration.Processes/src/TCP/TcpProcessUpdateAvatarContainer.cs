/*
 * Applies a remote avatar appearance change. The protobuf payload is read into an
 * AvatarContainerPayload on the calling thread, and then UpdateAvatarAppearance is queued with it
 * on the UI thread dispatcher.
 */
using CalmeTro.Networklib;
using CalmeTro.ViewR.Collaboration.TCP;
using ProtoBuf;
using CalmeTro.ViewR.Collaboration.Payloads;
using System.IO;
using System;
using CalmeTro.ViewR.Common.UI.Data;

namespace CalmeTro.ViewR.Collaboration.Processes.TCP
{
    public class TcpProcessUpdateAvatarContainer : ITcpProcess
    {
        private readonly ICollaborationParticipants m_CollaborationParticipants;
        private readonly IUIThreadDispatcher m_Dispatcher;

        public TcpProcessUpdateAvatarContainer(string id, ICollaborationParticipants collaborationParticipants, IUIThreadDispatcher dispatcher)
        {
            m_CollaborationParticipants = collaborationParticipants;
            this.m_Dispatcher = dispatcher;
            Id = id;
        }

        public string Id { get; }

        public void Execute(INetworkComponent processor, ISender sender, Guid callerGuid, byte[] payload)
        {
            // Parsed before queueing, so a malformed payload fails on the receiving thread and
            // nothing is queued, while the dispatched action only holds the finished object.
            AvatarContainerPayload receivedPayload =
                Serializer.Deserialize<AvatarContainerPayload>(new MemoryStream(payload));

            this.m_Dispatcher.Enqueue(() =>
            {
                m_CollaborationParticipants.UpdateAvatarAppearance(receivedPayload);
            });
        }
    }
}
