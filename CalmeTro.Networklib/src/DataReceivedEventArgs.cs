/*
 * Carries one received packet's bytes, its sending peer and its delivery method; the base class
 * passes a null sender for data it delivers to itself.
 */
using System;
using LiteNetLib;

namespace CalmeTro.Networklib
{
    public class DataReceivedEventArgs : EventArgs
    {
        public byte[] data;
        public NetPeer sender;
        public DeliveryMethod deliveryMethod;

        public DataReceivedEventArgs(byte[] data, NetPeer sender, DeliveryMethod deliveryMethod)
        {
            this.data = data;
            this.sender = sender;
            this.deliveryMethod = deliveryMethod;
        }
    }
}
