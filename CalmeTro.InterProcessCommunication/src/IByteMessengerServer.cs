/*
 * Contract for a server that waits for a client, exchanges whole byte messages with it and reports
 * the connection.
 */
using System;

namespace CalmeTro.InterProcessCommunication
{
    public interface IByteMessengerServer : IDisposable
    {
        event EventHandler<BytesReceivedEventArgs> BytesReceived;
        void Start();

        void Stop();

        void Send(
            byte[] sendMessageBytes);

        event EventHandler ClientConnected;
    }
}
