/*
 * A client built on a LiteNetLib NetManager that connects to servers, sending the settings' name
 * and key as connection data, and raises OnConnected for each new peer. Connect blocks: a
 * background task checks the new peer's state every 50 ms until it connects or ConnectionTimeout
 * passes. ConnectContinuous only sends the request, so the caller polls ConnectionAlive
 * afterwards. The per-server check and disconnect resolve the server name to an address, match it
 * against connected peers and use the last match. The constructor calls Start when Autostart is
 * set.
 */
using LiteNetLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace CalmeTro.Networklib
{
    public interface IClient : INetworkComponent
    {
        event OnConnectedEvent OnConnected;

        bool Connect(string serverName = "localhost", int serverPort = 31330);
        void ConnectContinuous(string serverName = "localhost", int serverPort = 31330);
        bool ConnectionAlive(string serverName);
        bool Disconnect();
        bool Disconnect(string serverName);
    }

    public delegate void OnConnectedEvent(NetPeer peer);


    public class Client : NetworkComponentBase, IClient
    {
        public event OnConnectedEvent OnConnected;

        #region base methods

        public Client(ConnectionSettings connectionSettings) : base(connectionSettings)
        {
            // This name is sent to the server as the "clientName" connection value.
            if (string.IsNullOrEmpty(ConnectionSettings.Name))
                ConnectionSettings.Name = "NetClient";

            if (ConnectionSettings.Autostart)
                Start();

            // The handler forwards every peer-connected event, so connections made through
            // ConnectContinuous also raise OnConnected.
            EventBasedNetListener.PeerConnectedEvent += (NetPeer peer) =>
            {
                OnConnected?.Invoke(peer);
            };
        }

        #endregion //base methods

        #region connection methods

        /// <summary>
        /// Blocking connect method - waits until time or connection ESTABLISHED
        /// </summary>
        public bool Connect(string serverName = "localhost", int serverPort = 31330)
        {
            // No new request is sent while the parameterless ConnectionAlive reports true,
            // whichever server is named.
            if (ConnectionAlive())
                return true;

            var parameters = new Dictionary<string, string>()
            {
                { "clientName", ConnectionSettings.Name },
                { "key", ConnectionSettings.BaseKey }
            };
            var newConnection = NetManager.Connect(serverName, serverPort, Helper.DictToDataWriter(parameters));

            var _waiter = new AutoResetEvent(false);
            var cancelToken = new System.Threading.CancellationTokenSource();
            // The token passed to StartNew only stops a task that has not started yet, so the loop
            // also checks IsCancellationRequested itself.
            var newTask = Task.Factory.StartNew(() => {
                while (true)
                {
                    System.Threading.Thread.Sleep(50);
                    if (newConnection.ConnectionState == ConnectionState.Connected)
                    {
                        _waiter.Set();
                        return;
                    }
                    if (cancelToken.IsCancellationRequested)
                        return;
                }
            }, cancelToken.Token);

            // The wait's result is ignored and the state is read again, so a connection that
            // finishes right at the timeout still counts. A 5000 ms timeout allows about 100
            // polls.
            _waiter.WaitOne(TimeSpan.FromMilliseconds(ConnectionSettings.ConnectionTimeout));
            if (newConnection.ConnectionState == ConnectionState.Connected)
                return true;
            else
            {
                // Cancelling ends the polling loop on its next pass. The forced disconnect drops
                // the pending attempt so it cannot connect after false has been returned.
                cancelToken.Cancel();
                NetManager.DisconnectPeerForce(newConnection);
                return false;
            }
        }

        /// <summary>
        /// Non-blocking connect method ... Check per ConnectionAlive regulary
        /// </summary>
        public void ConnectContinuous(string serverName = "localhost", int serverPort = 31330)
        {
            if (ConnectionAlive())
                return;
            // An outgoing peer means an attempt is still pending, so a second request is not
            // stacked on it.
            if (NetManager.GetPeersCount(ConnectionState.Outgoing) > 0)
                return;

            var parameters = new Dictionary<string, string>()
            {
                { "clientName", ConnectionSettings.Name },
                { "key", ConnectionSettings.BaseKey}
            };
            NetManager.Connect(serverName, serverPort, Helper.DictToDataWriter(parameters));
        }

        public bool ConnectionAlive(string serverName)
        {
            var peer = GetConnectedPeerList(serverName);
            if (peer.Count > 0)
            {
                // When several connected peers share the resolved address, only the last one in
                // the list is checked.
                var peerObject = peer.Last();
                if (peerObject.ConnectionState == ConnectionState.Connected)
                    return true;
            }
            else
            {
                // An empty list means no connected peer matches the resolved address, so an
                // unknown name and a server that is not connected both report false here.
                return false;
            }
            return false;
        }

        public bool Disconnect()
        {
            NetManager.DisconnectAll();
            return !ConnectionAlive();
        }
        public bool Disconnect(string serverName)
        {
            var peer = GetConnectedPeerList(serverName);
            if (peer.Count > 0)
            {
                var peerObject = peer.Last();
                peerObject.Disconnect();
                var _isDisconnect = peerObject.ConnectionState == ConnectionState.Disconnected;
                int _iteration = 0;
                // The loop runs while _iteration * 50 does not exceed the timeout. With a 1000 ms
                // timeout, iterations 0 to 20 pass, giving up to 21 sleeps of about 1050 ms in
                // all.
                while (!_isDisconnect && !(_iteration * 50 > ConnectionSettings.ConnectionTimeout))
                {
                    _isDisconnect = peerObject.ConnectionState == ConnectionState.Disconnected;
                    _iteration++;
                    System.Threading.Thread.Sleep(50);
                }
                if (_isDisconnect)
                    return true;
            }
            else
            {
                // ConnectionAlive(serverName) returns false for an unmatched name, but this method
                // throws.
                throw new Exception("Unknown Servername!");
            }
            // This is reached only when the peer did not reach Disconnected within the timeout,
            // and it falls back to the overall connection check.
            return !ConnectionAlive();
        }

        #endregion // connection methods

        #region private methods

        public override bool Start()
        {
            // When already running it returns false, so a second call does not start another
            // processing thread.
            if (IsRunning)
                return false;
            if (ConnectionSettings.AutoprocessQueue)
                RunProcessingThread();
            // StandardPort is used as the local port the manager binds to.
            NetManager.Start(ConnectionSettings.StandardPort);
            return IsRunning;
        }

        private List<NetPeer> GetConnectedPeerList(string serverName)
        {
            var list = new List<NetPeer>();
            NetManager.GetPeers(list, ConnectionState.Connected);
            // Peers are compared by resolved address only, so a name and a literal IP that resolve
            // to the same address select the same peers.
            var ipAddress = NetUtils.ResolveAddress(serverName);
            return list.Where(i => i.Address.Equals(ipAddress)).ToList();
        }

        #endregion //private methods
    }
}
