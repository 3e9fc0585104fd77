/*
 * Event data for a process call or its response: the handling component, the caller's Guid pairing
 * responses with calls, the sender (null for local calls) and the payload.
 */
using System;

namespace CalmeTro.Networklib
{
    public class ProcessEventArgs : EventArgs
    {
        public INetworkComponent Processor { get; }
        public ISender Sender { get; set; }
        public byte[] Payload { get; set; }
        public Guid CallerGuid { get; set; }
        
        public ProcessEventArgs(INetworkComponent processor, Guid callerGuid, ISender sender = null, byte[] payload = null)
        {
            Processor = processor;
            CallerGuid = callerGuid;
            Sender = sender;
            Payload = payload;
        }
    }
}
