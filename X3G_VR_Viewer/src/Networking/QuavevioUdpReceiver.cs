/*
 * Listens for UDP datagrams on the given port on all interfaces and starts the viewer through
 * IViewRStarter for each non-empty one. Receiving is a chain of asynchronous calls: each
 * completion re-arms BeginReceive in a finally block, until Shutdown sets the killing flag and
 * closes the socket.
 */
using System;
using System.Net;
using System.Net.Sockets;
using CalmeTro.NetworkServices.General.Invoker;
using X3G_VR_Viewer.Lifecycle;

namespace X3G_VR_Viewer.Networking
{
    public class QuavevioUdpReceiver : IShutdownHandler
    {
        private readonly IViewRStarter  m_ViewRStarter;
        private readonly UdpState       m_State;
        private          IAsyncResult   m_BeginReceive;
        private          bool           m_Killing = false;

        public QuavevioUdpReceiver(int port, IViewRStarter viewRStarter)
        {
            m_ViewRStarter = viewRStarter;
            m_State        = new UdpState { EndPoint = new IPEndPoint(IPAddress.Any, port) };
            m_State.UdpClient = new UdpClient(m_State.EndPoint);
            m_BeginReceive = m_State.UdpClient.BeginReceive(DataReceived, m_State);
        }

        public void Shutdown()
        {
            m_Killing = true;
            m_State.UdpClient.Close();
        }

        private void DataReceived(IAsyncResult result)
        {
            UdpState state = (UdpState) result.AsyncState;
            try
            {
                if (m_Killing)
                    return;

                // EndReceive writes the sender's address into the endpoint field, passed by
                // reference.
                var data = state.UdpClient.EndReceive(result, ref state.EndPoint);
                if (data.Length != 0)
                    m_ViewRStarter.Start();
            }
            finally
            {
                // Re-arming in finally keeps listening even if EndReceive or Start throws.
                if (!m_Killing)
                    state.UdpClient.BeginReceive(DataReceived, state);
            }
        }

        private struct UdpState
        {
            public UdpClient UdpClient;
            public IPEndPoint EndPoint;
        }
    }
}
