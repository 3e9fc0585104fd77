/*
 * Pairs a deserialized payload with the raw process event args it came from.
 */
using System;
using CalmeTro.Networklib;
using CalmeTro.NetworkServices.Payloads;

namespace CalmeTro.NetworkServices.General
{
    public class MessageEventArgs : EventArgs
    {
        public IMessagePayload MessagePayload { get; set; }

        public ProcessEventArgs ProcessEventArgs { get; set; }
    }
}
