/*
 * Carries one received message's bytes to BytesReceived handlers, storing the array as given.
 */
using System;

namespace CalmeTro.InterProcessCommunication
{
    public class BytesReceivedEventArgs : EventArgs
    {
        public byte[] ReceivedBytes { get; }

        public BytesReceivedEventArgs(
            byte[] receivedBytes)
        {
            ReceivedBytes = receivedBytes;
        }
    }
}
