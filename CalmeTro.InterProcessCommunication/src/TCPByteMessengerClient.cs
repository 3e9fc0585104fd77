/*
 * Connects to a TCP listener at this machine's IPv4 localhost address on a given port and
 * exchanges framed byte messages through a NetworkStreamMessenger. Connect creates a new
 * TcpClient, connects it, then wraps its stream in a messenger whose received messages are raised
 * again as this client's BytesReceived. Send connects first when needed. IsConnected checks both
 * that a connected client exists and that the peer has not closed the socket.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace CalmeTro.InterProcessCommunication
{
    [SuppressMessage(
        "Style",
        "IDE1006:Benennungsstile",
        Justification = "Reviewed. Suppression is OK here.")]
    public class TCPByteMessengerClient : IByteMessengerClient
    {
        private readonly int m_PortToUse;
        /// <summary>
        /// Replaced on each successful Connect and null before the first one, which is why Send
        /// checks IsConnected first.
        /// </summary>
        private NetworkStreamMessenger m_StreamMessenger;
        private TcpClient m_TcpClient;
        /// <summary>
        /// Makes repeated Dispose calls do nothing.
        /// </summary>
        private bool disposedValue = false;

        public event EventHandler<BytesReceivedEventArgs> BytesReceived;

        public bool IsConnected

        {
            get
            {
                // No probing is done before the first Connect or once the socket itself reports
                // that it is disconnected.
                if (ClientHasNotBeenConnected())
                {
                    return false;
                }

                return IsStillConnected();
            }
        }

        public TCPByteMessengerClient(
            int port)
        {
            m_PortToUse = port;
        }

        public void Connect()
        {
            // Does nothing when already connected; a failed connection throws
            // CanNotConnectToListenerException.
            if (!IsConnected)
            {
                InitializeClient();
                ConnectToServer();
                SetUpNetworkMessengerAndStartListeningOnStream();
            }
        }

        public void Send(
            byte[] sendMessageBytes)
        {
            if (!IsConnected)
            {
                // May throw CanNotConnectToListenerException.
                Connect();
            }

            // If the connection is still not up, the message is dropped without error; write
            // failures throw CouldNotSendException.
            if (IsConnected)
            {
                m_StreamMessenger.Send(sendMessageBytes);
            }
        }

        private bool ClientHasNotBeenConnected()

        {
            return m_TcpClient == null ||
                   !m_TcpClient.Connected;
        }

        private bool IsStillConnected()

            //http://stackoverflow.com/questions/6993295/how-to-determine-if-the-tcp-is-connected-or-not
        {
            // Poll with a zero timeout and SelectRead is true when data is waiting or the peer has
            // closed, and the peek tells these apart because a closed connection yields 0 bytes.
            // Not readable, or readable with at least one byte, counts as connected.
            return !SocketHasIncomingConnectionRequests() ||
                   ClientCanNotReceiveAnything();
        }

        private bool SocketHasIncomingConnectionRequests()
        {
            return m_TcpClient.Client.Poll(0, SelectMode.SelectRead);
        }

        private bool ClientCanNotReceiveAnything()
        {
            var buff = new byte[1];
            // Peek leaves the byte in the socket, so the messenger's read still receives it.
            return m_TcpClient.Client.Receive(buff, SocketFlags.Peek) != 0;
        }

        private void InitializeClient()

        {
            m_TcpClient = new TcpClient
                          {
                              ReceiveBufferSize = TCPByteSettings.ChunkSize,
                              SendBufferSize = TCPByteSettings.ChunkSize
                          };
        }

        private void ConnectToServer()

        {
            try
            {
                ConnectToEndpoint();
            }
            catch (Exception ex)
            {
                // The original exception is logged here and not passed on as the inner exception.
                CalmeTro.Logger.SmartLog.Error("Failed to connect to Listener, " + ex);
                throw new CanNotConnectToListenerException();
            }
        }

        private void ConnectToEndpoint()
        {
            var endPointOfServer = GetEndpointOfServer();
            m_TcpClient.Connect(endPointOfServer);
        }

        private IPEndPoint GetEndpointOfServer()
        {
            var ipHostInfo = Dns.GetHostEntry("localhost");
            // IPv4 matches a listener bound to 127.0.0.1. If localhost has no IPv4 address, First
            // throws, and ConnectToServer turns that into CanNotConnectToListenerException.
            var ipAddress = ipHostInfo.AddressList.First(
                address => address.AddressFamily == AddressFamily.InterNetwork);
            return new IPEndPoint(ipAddress, m_PortToUse);
        }

        private void SetUpNetworkMessengerAndStartListeningOnStream()
        {
            if (IsConnected)
            {
                var stream = m_TcpClient.GetStream();
                m_StreamMessenger = new NetworkStreamMessenger(stream);
                m_StreamMessenger.BytesReceived += StreamMessenger_BytesReceived;
                m_StreamMessenger.StartListeningOnNetworkStream();
            }
        }

        private void StreamMessenger_BytesReceived(object sender,
                                                   BytesReceivedEventArgs e)
        {
            // Raised again with this client as sender, on the messenger's read-callback thread.
            BytesReceived?.Invoke(this, e);
        }

        #region IDisposable Support

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    // Closing the client also ends the pending read, whose exception the messenger
                    // swallows, so listening stops.
                    m_TcpClient?.Close();
                }

                disposedValue = true;
            }
        }

        ~TCPByteMessengerClient()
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
