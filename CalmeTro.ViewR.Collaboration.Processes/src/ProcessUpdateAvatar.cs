/*
 * Forwards a remote avatar movement to the participants service: the protobuf payload is read into
 * an AvatarPayload and passed straight to MoveAvatar.
 */
using System;
using CalmeTro.Networklib;
using CalmeTro.Networklib.Processes;
using CalmeTro.ViewR.Collaboration.Communication;
using ProtoBuf;
using CalmeTro.ViewR.Collaboration.Payloads;
using System.IO;

namespace CalmeTro.ViewR.Collaboration.Processes
{
    public class ProcessUpdateAvatar : ICollaborationClientProcess 
    {
        private readonly ICollaborationParticipants m_CollaborationParticipants;

        public string Id { get; }

        public ProcessUpdateAvatar(string id, ICollaborationParticipants collaborationParticipants)
        {
            Id = id;
            m_CollaborationParticipants = collaborationParticipants;
        }

        public void Execute(INetworkComponent processor, ISender sender, Guid callerGuid, byte[] payload)
        {
            // No dispatcher is used, so parsing and the avatar move both run on whichever thread
            // calls Execute.
            AvatarPayload avatarPayload = Serializer.Deserialize<AvatarPayload>(new MemoryStream(payload));
            m_CollaborationParticipants.MoveAvatar(avatarPayload);
        }
    }
}
