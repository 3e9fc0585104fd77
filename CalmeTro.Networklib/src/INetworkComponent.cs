/*
 * Contract of a network endpoint built on LiteNetLib: it exposes its settings, NetManager,
 * listener, logger and process system, raises events for received data and peer changes, and
 * offers sending, polling, blocking waits, start and shutdown.
 */
using System;
using System.Collections.Generic;
using CalmeTro.Networklib.Processes;
using LiteNetLib;

namespace CalmeTro.Networklib
{
    public interface INetworkComponent
    {
        event NetworkComponentBase.DataReceived OnDataReceived;
        event EventHandler<PeerConnectionEventArgs> PeerConnected;
        event EventHandler<PeerConnectionEventArgs> PeerDisconnected;
        bool IsRunning { get; }
        ConnectionSettings ConnectionSettings { get; }
        IProcessSystem ProcessSystem { get; }
        NetManager NetManager { get; }
        EventBasedNetListener EventBasedNetListener { get; }
        ILogProvider LogProvider { get; }
        NetPeer NewestPeer { get; }
        /// <summary>
        /// A peer of -1 means no specific peer id was given.
        /// </summary>
        void SendRawData(byte[] data, Target target, int peer = -1);
        void BlockWaitFor(Func<bool> condition);
        IEnumerable<int> GetConnectedPeerIds();
        bool Start();
        void ProcessQueue();
        bool ConnectionAlive();
        bool Shutdown(bool force = false);
    }
}
