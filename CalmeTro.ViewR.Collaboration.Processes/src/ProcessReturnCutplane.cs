/*
 * Server side of ReturnCutplane. It copies the active flag, local position and local rotation held
 * in the cutplane truth table into a CutplanePayload. It then sends that payload as the response
 * for the caller's Guid. The incoming payload is not read.
 */
using System;
using CalmeTro.Networklib;
using CalmeTro.ViewR.Collaboration.Communication;
using CalmeTro.ViewR.Collaboration.Payloads;
using CalmeTro.ViewR.Collaboration.Truthtables;

namespace CalmeTro.ViewR.Collaboration.Processes
{
    public class ProcessReturnCutplane : ICollaborationServerProcess
    {
        private readonly TruthtableCutplane m_TruthtableCutplane;
        public           string           Id { get; }

        public ProcessReturnCutplane(string id, TruthtableCutplane truthtableCutplane) {
            Id              = id;
            m_TruthtableCutplane = truthtableCutplane;
        }

        public void Execute(INetworkComponent processor, ISender sender, Guid callerGuid, byte[] payload) {
            var cutplanePayload = new CutplanePayload {
                Active        = m_TruthtableCutplane.Active,
                LocalPosition = m_TruthtableCutplane.LocalPosition,
                LocalRotation = m_TruthtableCutplane.LocalRotation
            };
            // Only the requesting peer receives the answer.
            processor.ProcessSystem.SendResponse(sender, callerGuid, cutplanePayload.Serialize(), sender.Peer.Id);
        }
    }
}
