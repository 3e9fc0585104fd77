/*
 * A process that hands each execution to subscribers of Executed, with the caller's Guid, sender
 * and payload, so they can act and reply through SendResponse.
 */
using System;
using CalmeTro.Networklib.Processes;

namespace CalmeTro.Networklib
{
    public class StandardAction : IProcess
    {
        public string Id { get; }
        public event EventHandler<ProcessEventArgs> Executed;

        public StandardAction(string id)
        {
            Id = id;
        }

        public void Execute(INetworkComponent processor, ISender sender, Guid callerGuid, byte[] payload)
        {
            Executed?.Invoke(this, new ProcessEventArgs(processor, callerGuid, sender, payload));
        }

    }
}
