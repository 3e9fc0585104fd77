/*
 * Server side of ReturnParticipants. It wraps the participants store's whole Users dictionary in a
 * DefaultPayload and sends it, serialized, as the response to the requesting peer. The client
 * handler in ProcessRequestParticipants reads only avatar, viewport and highlight data from each
 * entry and leaves its own dictionary in place.
 */
using System;
using CalmeTro.Networklib;
using CalmeTro.ViewR.Collaboration.Communication;
using CalmeTro.ViewR.Collaboration.Payloads;

namespace CalmeTro.ViewR.Collaboration.Processes
{
    public class ProcessReturnParticipants : ICollaborationServerProcess
    {
        private readonly ICollaborationParticipants m_CollaborationParticipants;
        public           string                    Id { get; }

        public ProcessReturnParticipants(string id, ICollaborationParticipants collaborationParticipants) {
            Id                          = id;
            m_CollaborationParticipants = collaborationParticipants;
        }

        public void Execute(INetworkComponent processor, ISender sender, Guid callerGuid, byte[] payload) {
            var list = new DefaultPayload<System.Collections.Generic.Dictionary<int, ParticipantPayload>> { Data = m_CollaborationParticipants.Users };
            processor.ProcessSystem.SendResponse(sender, callerGuid, list.Serialize<DefaultPayload<System.Collections.Generic.Dictionary<int, ParticipantPayload>>>(), sender.Peer.Id);
        }
    }
}
