/*
 * Server side of a cutplane change. It first stores the sent active flag, position and rotation in
 * the cutplane truth table, then forwards the payload as UpdateCutplane to every other peer.
 * Because the state is stored first, later ReturnCutplane requests answer with it.
 */
using System;
using System.IO;
using CalmeTro.Networklib;
using CalmeTro.ViewR.Collaboration.Communication;
using CalmeTro.ViewR.Collaboration.Payloads;
using CalmeTro.ViewR.Collaboration.Truthtables;
using ProtoBuf;

namespace CalmeTro.ViewR.Collaboration.Processes
{
    public class ProcessSendCutplane : ICollaborationServerProcess
    {
        private readonly TruthtableCutplane m_Truthtable;
        public           string           Id { get; }

        public ProcessSendCutplane(string id, TruthtableCutplane truthtable) {
            Id         = id;
            m_Truthtable = truthtable;
        }

        public void Execute(INetworkComponent processor, ISender sender, Guid callerGuid, byte[] payload) {
            var stream                   = new MemoryStream(payload);
            var message                 = Serializer.Deserialize<CutplanePayload>(stream);
            m_Truthtable.Active        = message.Active;
            m_Truthtable.LocalPosition = message.LocalPosition;
            m_Truthtable.LocalRotation = message.LocalRotation;
            
            // The original bytes are forwarded, not re-serialized.
            processor.ProcessSystem.CallProcess("UpdateCutplane", payload, null, Target.GlobalExcept, sender.Peer.Id);
        }
    }
}
