/*
 * Relays the payload bytes unchanged as an UpdateActiveItem call to every peer except the sender.
 * The server neither reads nor stores the active item.
 */
using System;
using CalmeTro.Networklib;
using CalmeTro.ViewR.Collaboration.Communication;

namespace CalmeTro.ViewR.Collaboration.Processes
{
    public class ProcessSendActiveItem : ICollaborationServerProcess
    {
        public string Id { get; }

        public ProcessSendActiveItem(string id) { Id = id; }

        public void Execute(INetworkComponent processor, ISender sender, Guid callerGuid, byte[] payload) {
            processor.ProcessSystem.CallProcess("UpdateActiveItem", payload, null, Target.GlobalExcept, sender.Peer.Id);
        }
    }
}
