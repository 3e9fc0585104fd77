/*
 * Forwards remote node highlight changes to the participants service by reading the protobuf
 * payload into a HighlightPayload and passing it to ChangeNodeHighlights.
 */
using System;
using CalmeTro.Networklib;
using CalmeTro.Networklib.Processes;
using CalmeTro.ViewR.Collaboration.Communication;
using ProtoBuf;
using CalmeTro.ViewR.Collaboration.Payloads;
using System.IO;
using CalmeTro.ViewR.Common.UI.Data;

namespace CalmeTro.ViewR.Collaboration.Processes
{
    public class ProcessUpdateHighlight : ICollaborationClientProcess 
    {
        private readonly ICollaborationParticipants m_CollaborationParticipants;

        public string Id { get; }

        public ProcessUpdateHighlight(string id, ICollaborationParticipants collaborationParticipants)
        {
            Id = id;
            m_CollaborationParticipants = collaborationParticipants;
        }

        public void Execute(INetworkComponent processor, ISender sender, Guid callerGuid, byte[] payload)
        {
            // No dispatcher is used, so parsing and the highlight change run on the thread that
            // calls Execute.
            HighlightPayload receivedPayload = Serializer.Deserialize<HighlightPayload>(new MemoryStream(payload));
            m_CollaborationParticipants.ChangeNodeHighlights(receivedPayload);
        }
    }
}
