/*
 * Keeps a client connection to a local peer alive and passes connection events on to registered
 * handlers. A one-second timer calls Connect whenever the client reports no live connection, so a
 * dropped or never-made link is retried until Shutdown stops the timer. Peer connect and
 * disconnect events reach every handler in list order, and each handler's exception is logged so
 * the rest still run. The client's log messages go to the log adapter, and payloads of one named
 * remote process become the app's status message.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Timers;
using CalmeTro.Networklib;
using CalmeTro.NetworkServices;
using CalmeTro.pConInterface;
using X3G_VR_Viewer.Lifecycle;

namespace X3G_VR_Viewer.Networking
{
    public class NetworkHandler : INetworkHandler, IShutdownHandler
    {
        private readonly IAppManagerAdapter m_AppManager;
        private readonly IClient m_Client;
        private readonly List<IConnectionStateChangedHandler> m_ConnectionStateChangedHandlers;
        private readonly ILogAdapter m_LogAdapter;
        private readonly Timer m_TickTimer;

        public IClient Client => m_Client;

        public bool IsConnected => m_Client.ConnectionAlive();

        public NetworkHandler(IAppManagerAdapter appManager, IClient client, List<IConnectionStateChangedHandler> connectionStateChangedHandlers, ILogAdapter logAdapter)
        {
            m_AppManager = appManager;
            m_Client = client;
            m_ConnectionStateChangedHandlers = connectionStateChangedHandlers;

            // Payloads of this process are decoded as UTF-8 text and shown as the status message;
            // a null payload is ignored.
            var showProcMesg = new StandardAction("Logging_ViewRProcess_LogMessage");
            showProcMesg.Executed += AddToLogExecutedHandler;
            m_Client.ProcessSystem.AddProcess(showProcMesg);
            m_Client.LogProvider.MessageLogged += OnMessageLogged;

            m_LogAdapter = logAdapter;

            // System.Timers.Timer raises Elapsed on a thread-pool thread, so retries run off the
            // UI thread and can overlap with other handler calls.
            m_TickTimer = new Timer { Interval = 1000 };
            m_TickTimer.Elapsed += ConnectionRetry;
            m_TickTimer.Start();

            m_Client.PeerConnected    += ConnectedEventHandler;
            m_Client.PeerDisconnected += DisconnectedEventHandler;
        }

        private void OnMessageLogged(object sender, LogEventArgs e)
        {
            m_LogAdapter.WriteToLog(e.Message);
        }

        private void AddToLogExecutedHandler(object sender, ProcessEventArgs e)
        {
            if (e.Payload != null)
            {
                m_AppManager.SetStatusMessage(Encoding.UTF8.GetString(e.Payload));
            }
        }

        public void Connect()
        {
            try
            {
                // Exceptions are logged and swallowed; the timer tries again a second later.
                m_Client.ConnectContinuous("localhost", 31333);
            }
            catch (Exception e)
            {
                m_LogAdapter.WriteToLog(e.ToString());
            }
        }

        public void Disconnect()
        {
            m_Client.Disconnect();
        }

        private void ConnectionRetry(object sender, ElapsedEventArgs e)
        {
            if (!m_Client.ConnectionAlive())
                Connect();
        }

        private void ConnectedEventHandler(object sender, PeerConnectionEventArgs peerConnectionEventArgs)
        {
            foreach (var connectionStateChangedHandler in m_ConnectionStateChangedHandlers)
            {
                try
                {
                    connectionStateChangedHandler.ConnectionEstablished();
                }
                catch (Exception e)
                {
                    m_LogAdapter.WriteToLog(e.ToString());
                }
            }
        }

        private void DisconnectedEventHandler(object sender, PeerConnectionEventArgs peerConnectionEventArgs)
        {
            foreach (var connectionStateChangedHandler in m_ConnectionStateChangedHandlers)
            {
                try
                {
                    connectionStateChangedHandler.ConnectionLost();
                }
                catch (Exception e)
                {
                    m_LogAdapter.WriteToLog(e.ToString());
                }
            }

            // After the handlers are notified the client is disconnected too; the timer then
            // retries while ConnectionAlive is false.
            m_Client.Disconnect();
        }

        public void Shutdown()
        {
            // The timer is stopped first so no retry reconnects during teardown.
            m_TickTimer.Stop();
            m_TickTimer.Dispose();

            if (IsConnected)
                Disconnect();

            m_Client.Shutdown(false);
        }
    }
}
