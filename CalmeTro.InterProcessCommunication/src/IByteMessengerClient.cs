/*
 * Contract for a client that connects to a server and exchanges whole byte messages with it.
 */
using System;

namespace CalmeTro.InterProcessCommunication
{
    public interface IByteMessengerClient : IDisposable
    {
        event EventHandler<BytesReceivedEventArgs> BytesReceived;
        bool IsConnected { get; }

        void Connect();

        void Send(
            byte[] sendMessageBytes);
    }
}
