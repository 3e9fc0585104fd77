/*
 * TCP process contract: an Id plus Execute, taking the network call's arguments.
 */
using System;
using CalmeTro.Networklib;

namespace CalmeTro.ViewR.Collaboration.TCP
{
    public interface ITcpProcess
    {
        string Id { get; }
        void Execute(INetworkComponent processor, ISender sender, Guid callerGuid, byte[] payload);
    }
}
