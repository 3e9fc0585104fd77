/*
 * Shared core of a LiteNetLib endpoint: the constructor wires the listener's receive, connect and
 * disconnect events to this class, and all received bytes, from the network or sent to Self, flow
 * through ProcessReceivedData into the ProcessSystem and then OnDataReceived. Listener events fire
 * only while NetManager.PollEvents runs, which ProcessQueue does on the caller's thread and
 * RunProcessingThread does in a loop on a task until Shutdown cancels it. Subclasses provide
 * Start.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CalmeTro.Networklib.Processes;
using LiteNetLib;
using LiteNetLib.Utils;
using Timer = System.Timers.Timer;

namespace CalmeTro.Networklib
{
    public abstract class NetworkComponentBase : INetworkComponent
    {
        /// <summary>
        /// Created by RunProcessingThread and cancelled by Shutdown; null until the processing loop
        /// has been started.
        /// </summary>
        protected CancellationTokenSource CancellationTokenSource;
        
        public event DataReceived OnDataReceived;
        public event EventHandler<PeerConnectionEventArgs> PeerConnected;
        public event EventHandler<PeerConnectionEventArgs> PeerDisconnected;
        public ConnectionSettings ConnectionSettings { get; }
        public NetManager NetManager { get; }
        public IProcessSystem ProcessSystem { get; }
        public abstract bool Start();
        public bool IsRunning => NetManager.IsRunning;
        public EventBasedNetListener EventBasedNetListener { get; }
        public ILogProvider LogProvider { get; }

        protected Dictionary<int, ConnectionInfo> m_ConnectionInfos =
            new Dictionary<int, ConnectionInfo>();

        protected NetworkComponentBase(ConnectionSettings connectionSettings)
        {
            LogProvider = new LogProvider();
            ConnectionSettings = connectionSettings;
            // The process system holds this component and sends its messages through SendRawData.
            ProcessSystem = new ProcessSystem(this, LogProvider);


            EventBasedNetListener = new EventBasedNetListener();

            NetManager = new NetManager(EventBasedNetListener) { DisconnectTimeout = connectionSettings.DisconnectTimeout, MtuDiscovery = true };

            EventBasedNetListener.NetworkReceiveEvent += NetworkDataReceived;
            EventBasedNetListener.PeerConnectedEvent += OnPeerConnected;
            EventBasedNetListener.PeerDisconnectedEvent += OnPeerDisconnected;
        }

        public void SendRawData(byte[] data, Target target, int peer = -1)
        {
            switch (target)
            {
                case Target.Self:
                    // Self does not touch the network: the bytes go straight into local handling
                    // with a null peer, labelled ReliableSequenced.
                    ProcessReceivedData(null, DeliveryMethod.ReliableSequenced, data);
                    break;
                case Target.Peer:
                {
                    NetPeer netPeer;
                    // A negative id means no specific peer, so the first connected peer is used,
                    // if any.
                    if (peer < 0)
                        netPeer = NewestPeer;
                    else
                    {
                        var peers=new List<NetPeer>();
                        NetManager.GetPeers(peers, ConnectionState.Connected);
                        netPeer = peers.FirstOrDefault(i => i.Id == peer);
                    }

                    // An unknown id, or no connected peer at all, is only logged, not thrown.
                    if (netPeer != null) netPeer.Send(data, ConnectionSettings.DeliveryMethod);
                    else LogProvider.LogMessage($"Peer {peer} is unknown");
                }
                    break;
                case Target.All:
                // Others and All send the same way here, to every connected peer.
                case Target.Others:
                    NetManager.SendToAll(data, ConnectionSettings.DeliveryMethod);
                    break;
                case Target.Exclude:
                    var peers2=new List<NetPeer>();
                    NetManager.GetPeers(peers2, ConnectionState.Connected);
                    // Every connected peer except the one whose id equals peer gets the data; with
                    // peer -1 no id matches, so all receive it.
                    foreach (var connectedPeer in peers2)
                    {
                        if (connectedPeer.Id == peer) continue;
                        
                        var p = peers2.Where(i => i.Id == connectedPeer.Id).ToList();
                        if (p.Count == 1) p.First().Send(data, ConnectionSettings.DeliveryMethod);
                    }

                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(target), target, null);
            }
        }

        public void ProcessQueue()
        {
            // PollEvents raises the listener events, and so NetworkDataReceived and the peer
            // handlers, on the thread that calls this.
            if (IsRunning) NetManager.PollEvents();
        }

        public bool ConnectionAlive()
        {
            return NetManager.ConnectedPeersCount > 0;
        }

        public NetPeer NewestPeer
        {
            get {
                var peers=new List<NetPeer>();
                NetManager.GetPeers(peers, ConnectionState.Connected);
                // Returns the first peer in NetManager's connected list, or null with no
                // connections.
                return peers.Count > 0 ? peers.First() : null;
            }
        }

        public bool Shutdown(bool force = false)
        {
            // force stops NetManager and cancels the loop even when it reports not running; the
            // result is true once NetManager no longer runs.
            if (force || IsRunning)
            {
                NetManager.Stop();
                CancellationTokenSource?.Cancel();
            }

            return !IsRunning;
        }

        public void BlockWaitFor(Func<bool> condition)
        {
            int time = 0;
            bool conditionMet = false;
            // time counts loop passes, not milliseconds: each pass checks the condition and then
            // sleeps PollTime, so with defaults 2000 and 15 the wait gives up after 2001 passes,
            // about 30 seconds plus the condition's own time. It returns either way, without
            // reporting whether the condition was met.
            while (time <= ConnectionSettings.ConnectionTimeout && !conditionMet)
            {
                conditionMet = condition.Invoke();
                Thread.Sleep(ConnectionSettings.PollTime);
                time++;
            }
        }

        public IEnumerable<int> GetConnectedPeerIds()
        {
            var peers=new List<NetPeer>();
            NetManager.GetPeers(peers, ConnectionState.Connected);
            
            return peers.Select(x => x.Id);
        }

        protected void RunProcessingThread()
        {
            CancellationTokenSource = new CancellationTokenSource();
            CancellationToken ct = CancellationTokenSource.Token;
            // The loop runs Run, which polls and sleeps, and checks the token after each pass, so
            // a pass in progress finishes before the loop ends.
            Task.Factory.StartNew(() =>
            {
                while (true)
                {
                    Run();
                    if (ct.IsCancellationRequested) break;
                }
            }, ct);
        }

        protected NetPeer FindPeer(string checkName, ConnectionState connectionState = ConnectionState.Connected)
        {
            
            var peers=new List<NetPeer>();
            NetManager.GetPeers(peers, connectionState);

            // Every peer in the requested state needs an entry in m_ConnectionInfos, since the
            // indexer throws KeyNotFoundException for a missing id; returns null when no name
            // matches.
            return peers.FirstOrDefault(x =>
                m_ConnectionInfos[x.Id].name == checkName);
        }

        protected virtual void OnPeerConnected(NetPeer peer)
        {
            // Subscriber exceptions are logged rather than let out into NetManager's event
            // dispatch.
            try { PeerConnected?.Invoke(this, new PeerConnectionEventArgs(peer.Id)); }
            catch (Exception e) { LogProvider.LogMessage(e); }
        }

        private void NetworkDataReceived(NetPeer peer, NetPacketReader reader, byte channel, DeliveryMethod deliveryMethod)
        {
            var data = reader.GetRemainingBytes();
            ProcessReceivedData(peer, deliveryMethod, data);
        }

        protected virtual void OnPeerDisconnected(NetPeer peer, DisconnectInfo disconnectinfo)
        {
            try { PeerDisconnected?.Invoke(this, new PeerConnectionEventArgs(peer.Id)); }
            catch (Exception e) { LogProvider.LogMessage(e); }
        }

        private void Run()
        {
            try
            {
                // Exceptions from polling or handlers are logged, so one failure does not end the
                // processing loop.
                ProcessQueue();
                Thread.Sleep(ConnectionSettings.PollTime);
            }
            catch (Exception e)
            {
                LogProvider.LogMessage(e);
            }
        }

        private void ProcessReceivedData(NetPeer peer, DeliveryMethod deliveryMethod, byte[] data)
        {
            // Every packet is offered to the process system first, and OnDataReceived fires
            // afterwards whether or not it was a process message.
            ProcessSystem.TryHandleProcess(new NetPeerSender(peer), data);
            OnDataReceived?.Invoke(this, new DataReceivedEventArgs(data, peer, deliveryMethod));
        }

        public delegate void DataReceived(object source, DataReceivedEventArgs e);
    }
}
