/*
 * Server side of ReturnDissonanceLookUp. It wraps the lookup table given at construction in a
 * DefaultPayload and sends it, serialized, as the response to the requesting peer. Serialization
 * happens on each call, so the client gets the table's contents at that moment.
 */
using System;
using CalmeTro.Networklib;
using CalmeTro.ViewR.Collaboration.Communication;
using CalmeTro.ViewR.Collaboration.Payloads;
using CalmeTro.ViewR.Collaboration.Truthtables;

namespace CalmeTro.ViewR.Collaboration.Processes
{
    public class ProcessReturnDissonanceLookUp : ICollaborationServerProcess
    {
        private readonly DissonanceLookUp m_DissonanceLookUp;
        public           string           Id { get; }

        public ProcessReturnDissonanceLookUp(string id, DissonanceLookUp dissonanceLookUp) {
            Id              = id;
            m_DissonanceLookUp = dissonanceLookUp;
        }

        public void Execute(INetworkComponent processor, ISender sender, Guid callerGuid, byte[] payload) {
            var list = new DefaultPayload<DissonanceLookUp> {
                Data = m_DissonanceLookUp
            };
            processor.ProcessSystem.SendResponse(sender, callerGuid, list.Serialize<DefaultPayload<DissonanceLookUp>>(), sender.Peer.Id);
        }
    }
}
