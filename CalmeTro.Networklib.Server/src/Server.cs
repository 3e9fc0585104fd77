/*
 * Runs the server side of a LiteNetLib connection and admits clients only while there is room and
 * their request carries the expected key and a client name. An accepted request puts the client's
 * name in a pending table keyed by the peer. When that peer connects, the name moves into the
 * shared connection-info table keyed by peer id. Disconnects clear both tables. The constructor
 * subscribes to connection requests before it may autostart, so no request arrives unhandled.
 */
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

            // An empty name falls back to the local IP address.
            if (string.IsNullOrEmpty(ConnectionSettings.Name))
                ConnectionSettings.Name = Helper.GetLocalIPAddress();
            // The constructor replaces the field's default of 10 with the configured limit.
            m_MaxConnections = connectionSettings.MaxConnections;
            EventBasedNetListener.ConnectionRequestEvent += ConnectionRequestEventCallback;
            if (ConnectionSettings.Autostart)
                Start();
        }

        private readonly int m_MaxConnections = 10;


        #region DisconnectHandling
        private readonly Dictionary<NetPeer, string> m_PendingPeerNames = new Dictionary<NetPeer, string>();
        private void ConnectionRequestEventCallback(ConnectionRequest request)
        {
            // A request is rejected once the connected count reaches the limit, for example the
            // 10th connected peer against a limit of 10.
            if (NetManager.ConnectedPeersCount < m_MaxConnections)
            {
                Dictionary<string, string> peerParameterDict = Helper.DictFromDataReader(request.Data);
                string peerKey;
                string peerName;
                // The request is rejected if its data fails to parse, or if it lacks a matching
                // "key" or a "clientName".
                if (peerParameterDict != null
                    && peerParameterDict.TryGetValue("key", out peerKey)
                    && peerKey == ConnectionSettings.BaseKey
                    && peerParameterDict.TryGetValue("clientName", out peerName))
                {
                    // Pending names are held per accepted peer until that peer connects.
                    NetPeer acceptedPeer = request.Accept();
                    if (acceptedPeer != null)
                        m_PendingPeerNames[acceptedPeer] = peerName;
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
            // Get the name stored for this peer when its connection request was accepted
            string pendingName;
            // A peer with no pending name gets no connection-info entry.
            if (m_PendingPeerNames.TryGetValue(peer, out pendingName))
            {
                var conInfo = new ConnectionInfo(pendingName);
                m_ConnectionInfos[peer.Id] = conInfo;
                // Removed so the same name is never given to a later peer.
                m_PendingPeerNames.Remove(peer);
            }
            // The base handler runs after the connection-info entry has been written.
            base.OnPeerConnected(peer);
        }

        protected override void OnPeerDisconnected(NetPeer peer, DisconnectInfo disconnectinfo)
        {
            string peerName = "";
            // This clears the name of a peer that was accepted but dropped before it connected.
            m_PendingPeerNames.Remove(peer);
            ConnectionInfo peerConnectionInfo;
            if (m_ConnectionInfos.TryGetValue(peer.Id, out peerConnectionInfo))
            {
                peerName = peerConnectionInfo.name;
                m_ConnectionInfos.Remove(peer.Id);
            }
            base.OnPeerDisconnected(peer, disconnectinfo);
        }

        public override bool Start()
        {
            // A second call returns false and leaves the running manager alone.
            if (IsRunning)
                return false;

            if (ConnectionSettings.AutoprocessQueue)
                RunProcessingThread();
            NetManager.Start(ConnectionSettings.StandardPort);
            // Returns whether the manager actually began running.
            return IsRunning;
        }
        #endregion DisconnectHandling
    }
}
