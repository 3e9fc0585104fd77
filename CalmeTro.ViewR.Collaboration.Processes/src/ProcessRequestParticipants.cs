/*
 * Client side of participant sync. It calls ReturnParticipants on the server and, for each
 * returned participant, passes any avatar, viewport and highlight data present to the store's
 * matching move or change method. The local Users dictionary is not replaced; only these three
 * kinds of state are applied, and null parts are skipped. The handler runs directly, not through a
 * UI dispatcher.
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
    public class ProcessRequestParticipants : ICollaborationClientProcess
    {
        private readonly ICollaborationParticipants m_CollaborationParticipants;
        public           string                    Id { get; }

        public ProcessRequestParticipants(string id, ICollaborationParticipants collaborationParticipants) {
            m_CollaborationParticipants = collaborationParticipants;
            Id                         = id;
        }

        public void Execute(INetworkComponent processor, ISender sender, Guid callerGuid, byte[] payload) {
            processor.ProcessSystem.CallProcess("ReturnParticipants", null, (s, args) => {
                var stream  = new MemoryStream(args.Payload);
                var users = Serializer.Deserialize<DefaultPayload<Dictionary<int, ParticipantPayload>>>(stream).Data;
                // A response whose dictionary is null applies nothing.
                if (users == null) return;

                foreach (var user in users) {
                    var participant = user.Value;
                    if (participant.AvatarData != null) m_CollaborationParticipants.MoveAvatar(participant.AvatarData);
                    if (participant.ViewportData != null) m_CollaborationParticipants.MoveViewport(participant.ViewportData);
                    if (participant.HighlightData != null) m_CollaborationParticipants.ChangeNodeHighlights(participant.HighlightData);
                }
            }, Target.Server);
        }
    }
}
