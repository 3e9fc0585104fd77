using System.Collections.Generic;
using System.Linq;
using LiteNetLib;
using LiteNetLib.Utils;
using CalmeTro.Networklib;
using System;

namespace CalmeTro.Networklib
{
    public class Server : NetworkComponentBase, IServer
    {
        public Server(ConnectionSettings connectionSettings) : base(connectionSettings)
        {

            if (string.IsNullOrEmpty(ConnectionSettings.Name))
                ConnectionSettings.Name = Helper.GetLocalIPAddress();
            m_MaxConnections = connectionSettings.MaxConnections;
            EventBasedNetListener.ConnectionRequestEvent += ConnectionRequestEventCallback;
            if (ConnectionSettings.Autostart)
                Start();
        }

        private readonly int m_MaxConnections = 10;


        #region DisconnectHandling
        private string m_LastPeerName;
        private void ConnectionRequestEventCallback(ConnectionRequest request)
        {
            // Checked at request time, so peers still mid-handshake are not counted; several
            // accepted requests arriving together can take the total past the limit.
            if (NetManager.ConnectedPeersCount < m_MaxConnections)
            {
                Dictionary<string, string> peerParameterDict = Helper.DictFromDataReader(request.Data);
                string peerKey;
                string peerName;
                if (peerParameterDict != null
                    && peerParameterDict.TryGetValue("key", out peerKey)
                    && peerKey == ConnectionSettings.BaseKey
                    && peerParameterDict.TryGetValue("clientName", out peerName))
                {
                    // Only one pending name is held. A second accepted request before the first
                    // peer connects overwrites it.
                    m_LastPeerName = peerName;
                    request.Accept();
                }
                else
                    request.Reject();
            }
            else
                request.Reject();
        }

        protected override void OnPeerConnected(NetPeer peer)
        {
            List<NetPeer> peers = new List<NetPeer>();
            NetManager.GetPeers(peers, ConnectionState.Connected);
            // Get from last OnConnectionRequest, safe because of ThreadSafety and Single connection
            if (m_LastPeerName != null)
            {
                var conInfo = new ConnectionInfo(m_LastPeerName);
                m_ConnectionInfos[peer.Id] = conInfo;
                // Cleared so the same name is never given to a later peer.
                m_LastPeerName = null;
            }
            base.OnPeerConnected(peer);
        }

        protected override void OnPeerDisconnected(NetPeer peer, DisconnectInfo disconnectinfo)
        {
            string peerName = "";
            ConnectionInfo peerConnectionInfo;
            // A peer may have no entry, so a missing id is tolerated here.
            if (m_ConnectionInfos.TryGetValue(peer.Id, out peerConnectionInfo))
            {
                peerName = peerConnectionInfo.name;
                m_ConnectionInfos.Remove(peer.Id);
            }
            base.OnPeerDisconnected(peer, disconnectinfo);
        }

        public override bool Start()
        {
            // A second call while running returns false and starts no extra processing thread.
            if (IsRunning)
                return false;

            if (ConnectionSettings.AutoprocessQueue)
                RunProcessingThread();
            NetManager.Start(ConnectionSettings.StandardPort);
            // Reports whether the manager actually started, e.g. false if the port could not be
            // bound.
            return IsRunning;
        }
        #endregion DisconnectHandling
    }
}
