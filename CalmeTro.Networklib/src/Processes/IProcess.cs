/*
 * A named handler that the process system runs when a message names its Id.
 */
using System;
using System.Linq.Expressions;

namespace CalmeTro.Networklib.Processes
{
    public interface IProcess
    {
        string Id { get; }
        void Execute(INetworkComponent processor, ISender sender, Guid callerGuid, byte[] payload);
    }
}
