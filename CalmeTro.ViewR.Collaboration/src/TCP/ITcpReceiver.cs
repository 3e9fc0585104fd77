/*
 * Contract for receiving network packages, with OnPackageReceived as the byte[] event for
 * listeners.
 */
using System;
using CalmeTro.Networklib;

namespace CalmeTro.ViewR.Collaboration.TCP
{
    public interface ITcpReceiver
    {
        event EventHandler<byte[]> OnPackageReceived;
        void ReceivePackage(INetworkComponent processor, ISender sender, Guid callerGuid, byte[] payload);
    }
}
