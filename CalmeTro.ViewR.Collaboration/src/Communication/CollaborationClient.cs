/*
 * Runs the collaboration network client from Zenject's per-frame Tick, and does nothing until
 * Enabled is set true. The constructor builds the underlying Client, registers the injected
 * processes, and hooks its connect and disconnect events to OnConnectionStatusChanged. While the
 * connection is down, each tick empties the participant list once and counts frames toward a
 * ConnectContinuous attempt. While it is up, each tick counts frames toward a periodic
 * RequestDissonanceLookup. On a new connection, Synchronize runs four request processes locally.
 */
using System.Collections.Generic;
using CalmeTro.Logger;
using CalmeTro.Networklib;
using CalmeTro.Networklib.Processes;
using CalmeTro.ViewR.Collaboration.Payloads;
using LiteNetLib;
using Zenject;
using ClientProcesses = CalmeTro.ViewR.Collaboration.Communication.ProcessID;

namespace CalmeTro.ViewR.Collaboration.Communication
{
    public class CollaborationClient : ITickable, ICollaborationClient
    {
        #region Consts

        /// <summary>
        /// Counted in Tick calls, not time. Connect lets the timer climb from 0 to 180, so the
        /// first attempt fires on the 181st disconnected tick and the next one 181 ticks later.
        /// </summary>
        public const int ConnectInterval = 180;
        /// <summary>
        /// Same counting scheme as ConnectInterval: the lookup request fires once every 451
        /// connected ticks.
        /// </summary>
        private const int GetPeersInterval = 450;

        #endregion

        #region Fields

        private int m_ConnectTimer;
        private int m_GetPeersTimer;

        private readonly Client m_Client;
        private readonly ICollaborationParticipants m_CollaborationParticipants;

        private bool m_Enabled;

        #endregion

        #region Properties

        /// <summary>
        /// Forwards to the client's ConnectionSettings, which the constructor initialises to 31331.
        /// It is separate from ConnectionPort, which is the port Connect dials at ConnectionIP.
        /// </summary>
        public int StandardPort
        {
            get => m_Client.ConnectionSettings.StandardPort;
            set => m_Client.ConnectionSettings.StandardPort = value;
        }

        public string ConnectionIP { get; set; } = "localhost";

        public int ConnectionPort { get; set; } = 31330;

        public bool Enabled
        {
            get => m_Enabled;
            set
            {
                // Leaving early on an unchanged value keeps an already started client from being
                // started again and suppresses a status event when nothing changed.
                if (value == m_Enabled)
                    return;

                if (value)
                {
                    m_Client.Start();
                    SmartLog.UserInfo($"Collaboration: Client started with Port:{StandardPort}");
                }
                else
                {
                    // Disconnects first, then shuts the client down.
                    m_Client.Disconnect();
                    m_Client.Shutdown(false);
                    SmartLog.UserInfo("Collaboration: Client shut down.");
                }

                // The flag is stored before the event fires, so handlers that read Enabled see the
                // new value.
                m_Enabled = value;
                OnConnectionStatusChanged?.Invoke(this, null);
            }
        }

        /// <summary>
        /// Yields false instead of throwing when there is no client.
        /// </summary>
        public bool ConnectionAlive => m_Client?.ConnectionAlive() ?? false;

        #endregion

        #region Events

        public event System.EventHandler OnConnectionStatusChanged;

        #endregion

        #region ConstructorAndDestructor

        public CollaborationClient(List<ICollaborationClientProcess> processes, ICollaborationParticipants collaborationParticipants)
        {
            SmartLog.UserInfo("Collaboration: Initialize Client...");
            // Autostart is off. The client starts only when the Enabled setter calls Start.
            m_Client = new Client(new ConnectionSettings()
            {
                StandardPort = 31331,
                AutoprocessQueue = true,
                Autostart = false,
                DisconnectTimeout = 10000,
            });

            // Synchronize runs before status listeners are notified.
            m_Client.OnConnected += (peer) =>
            {
                // A joining client asks for the session's current state.
                Synchronize();
                OnConnectionStatusChanged?.Invoke(this, null);
                SmartLog.UserInfo($"Collaboration: Client connected to {ConnectionIP}:{ConnectionPort}");
            };

            m_Client.PeerDisconnected += (sender, args) =>
            {
                OnConnectionStatusChanged?.Invoke(this, null);
            };

            // Every injected process is registered before any connection can exist, so incoming
            // calls always find their handler.
            foreach (var process in processes)
                m_Client.ProcessSystem.AddProcess(process);

            m_CollaborationParticipants = collaborationParticipants;
            SmartLog.UserInfo("Collaboration: Client initialized!");
        }

        #endregion

        #region Methods

        /// <summary>
        /// With sendToSelf set, Target.All makes the process run locally as well. Otherwise only
        /// the other peers run it.
        /// </summary>
        public void Send(string processID, byte[] payload, bool sendToSelf = false)
        {
            m_Client.ProcessSystem.CallProcess(processID, payload, target: sendToSelf ? Target.All : Target.Others);
        }

        /// <summary>
        /// While disabled, both timers stay frozen at their current counts.
        /// </summary>
        public void Tick()
        {
            if (!Enabled)
                return;

            if (ConnectionAlive)
                HandleConnection();
            else
                HandleDisconnect();
        }

        /// <summary>
        /// Also called automatically from the OnConnected handler. Each request targets
        /// Target.Self, so it runs in this client's own process system.
        /// </summary>
        public void Synchronize()
        {
            m_Client.ProcessSystem.CallProcess(nameof(ClientProcesses.RequestAllNodes), target: Target.Self);
            m_Client.ProcessSystem.CallProcess(nameof(ClientProcesses.RequestCutplane), target: Target.Self);
            m_Client.ProcessSystem.CallProcess(nameof(ClientProcesses.RequestParticipants), target: Target.Self);
            m_Client.ProcessSystem.CallProcess(nameof(ClientProcesses.RequestDissonanceLookup), target: Target.Self);
        }

        /// <summary>
        /// Only the lookup request is repeated while connected. Nodes, cutplane and participants
        /// are requested just once per connection, through Synchronize.
        /// </summary>
        private void HandleConnection()
        {
            if (m_GetPeersTimer < GetPeersInterval)
                m_GetPeersTimer++;
            else
            {
                m_GetPeersTimer = 0;
                m_Client.ProcessSystem.CallProcess(nameof(ClientProcesses.RequestDissonanceLookup), target: Target.Self);
            }
        }

        private void HandleDisconnect()
        {
            // The list is cleared only when it is non-empty, so InvokeParticipantsChanged fires
            // once per outage rather than on every disconnected tick.
            if (m_CollaborationParticipants.Users.Count > 0)
            {
                m_CollaborationParticipants.Users.Clear();
                m_CollaborationParticipants.InvokeParticipantsChanged();
            }

            // Reached on every disconnected tick. Connect's timer throttles the actual attempts.
            Connect();
        }

        private void Connect()
        {
            if (m_ConnectTimer < ConnectInterval)
                m_ConnectTimer++;
            else
            {
                m_ConnectTimer = 0;
                SmartLog.UserInfo($"Collaboration: Try to connect Client to {ConnectionIP}:{ConnectionPort}");
                m_Client.ConnectContinuous(ConnectionIP, ConnectionPort);
            }
        }
        #endregion
    }
}
