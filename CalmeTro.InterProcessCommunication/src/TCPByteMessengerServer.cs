using System;
using System.Diagnostics.CodeAnalysis;
using System.Net;
using System.Net.Sockets;

namespace CalmeTro.InterProcessCommunication
{
    public class TCPByteMessengerServer : IByteMessengerServer
    {
        private readonly int m_PortToUse;
        private TcpClient m_Client;
        private NetworkStreamMessenger m_StreamMessenger;
        private TcpListener m_TcpListener;
        private bool disposedValue = false;

        public TCPByteMessengerServer(
            int port)
        {
            m_PortToUse = port;
        }

        [SuppressMessage(
            "Style",
            "IDE1006:Benennungsstile",
            Justification = "Reviewed. Suppression is OK here.")]
        public event EventHandler<BytesReceivedEventArgs> BytesReceived;

        [SuppressMessage(
            "Style",
            "IDE1006:Benennungsstile",
            Justification = "Reviewed. Suppression is OK here.")]
        public event EventHandler ClientConnected;

        /// <summary>
        /// Reports that a client was accepted, not that the connection is still open, since
        /// m_Client is never reset.
        /// </summary>
        public bool ClientIsConnected => m_Client != null;

        public void Start()
        {
            StartListeningForClientOnEndpoint();
            var acceptTCPClientCallback = new AsyncCallback(ProcessClientConnection);
            // Only one accept is started; later clients are not accepted unless Start runs again.
            m_TcpListener.BeginAcceptTcpClient(acceptTCPClientCallback, null);
        }

        private void StartListeningForClientOnEndpoint()
        {
            var endpoint = GetEndpointToListenTo();
            StartListeningForClientConnection(endpoint);
        }

        private IPEndPoint GetEndpointToListenTo()
        {
            // Binds to loopback only, so only processes on this machine can connect.
            return new IPEndPoint(IPAddress.Loopback, m_PortToUse);
        }

        private void StartListeningForClientConnection(
            IPEndPoint localHostEndPoint)
        {
            m_TcpListener = new TcpListener(localHostEndPoint);
            m_TcpListener.Server.ReceiveBufferSize = TCPByteSettings.ChunkSize;
            m_TcpListener.Server.SendBufferSize = TCPByteSettings.ChunkSize;
            m_TcpListener.Start();
        }

        [SuppressMessage(
            "Style",
            "IDE1006:Benennungsstile",
            Justification = "Reviewed. Suppression is OK here.")]
        private void ProcessClientConnection(
            IAsyncResult result)
        {
            // Runs on a thread-pool thread; returns quietly if the listener was stopped before any
            // client came.
            try
            {
                // Stop closes the listener, which completes a pending accept with one of the two
                // exceptions caught below.
                m_Client = m_TcpListener.EndAcceptTcpClient(result);
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            catch (SocketException)
            {
                return;
            }

            CalmeTro.Logger.SmartLog.Log("Client Connected");
            // The messenger is set up before ClientConnected fires, so handlers can Send right
            // away.
            StartListeningOnClient();

            try
            {
                // Raised with null event args; handler exceptions are logged and do not affect the
                // connection.
                ClientConnected?.Invoke(this, null);
            }
            catch (Exception e)
            {
                CalmeTro.Logger.SmartLog.UserError(e.Message);
            }
        }

        public void Send(
            byte[] byteMsgToSend)
        {
            // Read once into a local because the accept callback sets m_StreamMessenger on another
            // thread after m_Client, so ClientIsConnected can be true while the messenger is still
            // null.
            var messenger = m_StreamMessenger;
            if (ClientIsConnected && messenger != null)
            {
                messenger.Send(byteMsgToSend);
            }
        }

        public void Stop()
        {
            // Closing the client ends the messenger's pending read, which stops listening without
            // notice.
            m_Client?.Close();
            m_TcpListener?.Stop();
        }

        private void StartListeningOnClient()
        {
            var stream = m_Client.GetStream();
            m_StreamMessenger = new NetworkStreamMessenger(stream);
            m_StreamMessenger.BytesReceived += StreamMessenger_BytesReceived;
            m_StreamMessenger.StartListeningOnNetworkStream();
        }

        private void StreamMessenger_BytesReceived(
            object sender,
            BytesReceivedEventArgs e)
        {
            BytesReceived?.Invoke(this, e);
        }

        #region IDisposable Support

        protected virtual void Dispose(
            bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    // Only an explicit Dispose stops the server; the finalizer path releases
                    // nothing.
                    Stop();
                }

                disposedValue = true;
            }
        }

        ~TCPByteMessengerServer()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(false);
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
