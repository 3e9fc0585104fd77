/*
 * Keeps a client connection to a peer on this machine alive while the host application is
 * connected. The constructor hooks peer connect and disconnect events to handlers that do nothing.
 * HandleConnectedToSw subscribes application events, forwards the client's logged messages to the
 * user and starts a one-second timer whose ticks call Connect whenever the connection is down.
 * HandleDisconnectedFromSw undoes this: it unsubscribes document events, stops and disposes the
 * timer, unhooks the log handler and disconnects the client. Connect and the setup steps report
 * exceptions to the user instead of throwing.
 */
using System;
using System.Timers;
using CalmeTro.Networklib;
using SolidVRAddin.Interface;
using SolidVRAddin.SolidworksEventHandling;

namespace SolidVRAddin
{
    public class NetworkHandler : IConnectedToSwHandler, IDisconnectedFromSwHandler, INetworkHandler
    {
        private readonly ISwApplication m_SWApplication;
        private readonly IClient m_Client;
        /// <summary>
        /// Created only in HandleConnectedToSw and set to null in HandleDisconnectedFromSw, so null
        /// means no retry loop is running.
        /// </summary>
        private Timer m_TickTimer;
        private readonly ISwEventHandler m_SwEventHandler;

        public bool IsConnected
        {
            get { return m_Client.ConnectionAlive(); }
        }

        public IClient Client
        {
            get { return m_Client; }
        }

        public NetworkHandler(ISwApplication swApplication, IClient client, ISwEventHandler swEventHandler)
        {
            m_SWApplication = swApplication;
            m_Client = client;
            m_SwEventHandler = swEventHandler;

            m_Client.PeerConnected += ConnectedEventHandler;
            m_Client.PeerDisconnected += DisconnectedEventHandler;
        }

        /// <summary>
        /// Runs on each timer tick, which for System.Timers.Timer is a thread-pool thread. It
        /// reconnects only when the client reports the connection dead, so a live connection is
        /// left alone.
        /// </summary>
        private void ConnectionRetry(object sender, ElapsedEventArgs e)
        {
            if (!m_Client.ConnectionAlive())
                Connect();
        }

        public void Connect()
        {
            try
            {
             // Fixed local endpoint: host localhost, port 31333.
             m_Client.ConnectContinuous("localhost", 31333);
            }
            catch (Exception e)
            {
                m_SWApplication.SendMsgToUser(String.Format("Error Occured: {0}", e));
            }
        }

        private void LogProviderOnMessageLogged(object sender, LogEventArgs e)
        {
            m_SWApplication.SendMsgToUser("Received Error Message: " + e.Message);
        }

        public void HandleConnectedToSw()
        {
            try
            {
               
                m_SwEventHandler.SubscribeEventsOfSwApplication();

                m_Client.LogProvider.MessageLogged += LogProviderOnMessageLogged;

                // Interval is in milliseconds, so the connection is checked once per second.
                m_TickTimer = new Timer {Interval = 1000};
                m_TickTimer.Elapsed += ConnectionRetry;
                m_TickTimer.Start();
            }
            catch (Exception e)
            {
                m_SWApplication.SendMsgToUser(String.Format("Error {0}", e));
            }
        }

        private void ConnectedEventHandler(object sender, PeerConnectionEventArgs peerConnectionEventArgs)
        {
        }

        public void HandleDisconnectedFromSw()
        {
            m_SwEventHandler.UnSubscribeEventsOfSingleDoc();

            // The guard lets disconnect run when connect never ran, or when its setup threw before
            // the timer was created.
            if (m_TickTimer != null)
            {
                m_TickTimer.Stop();
                m_TickTimer.Elapsed -= ConnectionRetry;
                m_TickTimer.Dispose();
                m_TickTimer = null;
            }
            m_Client.LogProvider.MessageLogged -= LogProviderOnMessageLogged;

            m_Client.Disconnect();
        }

        private void DisconnectedEventHandler(object sender, PeerConnectionEventArgs peerConnectionEventArgs)
        {
        }
    }
}
