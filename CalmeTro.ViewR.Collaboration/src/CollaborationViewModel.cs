/*
 * Lets UI code switch the local collaboration role between none, client and host, and set the
 * client's and server's addresses and ports. Every setter calls Initialize first, which installs
 * collaboration through the factory once and then caches its client, server and avatar
 * representer. Before initialization, the getters fall back to fixed default ports or the local IP
 * address. The client address and port setters are ignored while a connection is alive. The
 * standard-port setters are also ignored while the matching endpoint is enabled. Connection status
 * changes from the client are forwarded through this object's own event after the avatar change
 * counter is incremented.
 */
using System;
using CalmeTro.ViewR.Collaboration.Avatar;
using CalmeTro.ViewR.Collaboration.Communication;
using CalmeTro.ViewR.Collaboration.Sender;
using CalmeTro.Networklib;

namespace CalmeTro.ViewR.Collaboration
{
    public class CollaborationViewModel : ICollaborationViewModel
    {
        private ICollaborationClient m_CollaborationClient;
        private ICollaborationServer m_CollaborationServer;

        private readonly ICollaborationFactory m_CollaborationFactory;

        #region Properties
        private Type m_Role = Type.None;

        public event EventHandler OnConnectionStatusChanged;

        public Type Role
        {
            get => m_Role;
            set
            {
                // Setting the current role again does nothing, so Initialize is not called and the
                // enable flags are not touched.
                if (m_Role == value)
                    return;

                Initialize();
                switch (value)
                {
                    case Type.None:
                        m_CollaborationClient.Enabled = false;
                        m_CollaborationServer.Enabled = false;
                        break;
                    case Type.Client:
                        m_CollaborationClient.Enabled = true;
                        m_CollaborationServer.Enabled = false;
                        break;
                    case Type.Host:
                        m_CollaborationClient.Enabled = true;
                        m_CollaborationServer.Enabled = true;
                        // As host, the local client is pointed at the local server's own address
                        // and standard port, so the host also takes part as a client.
                        m_CollaborationClient.ConnectionIP = m_CollaborationServer.IPAddress;
                        m_CollaborationClient.ConnectionPort = m_CollaborationServer.StandardPort;
                        break;
                    default:
                        // m_Role is only updated after a valid case, so a bad value leaves the
                        // previous role in place.
                        throw new ArgumentOutOfRangeException(nameof(value), value, null);
                }

                m_Role = value;
            }
        }

        /// <summary>
        /// False before Initialize has run, because the client is still null.
        /// </summary>
        public bool Connected => m_CollaborationClient != null && m_CollaborationClient.ConnectionAlive;

        public string ConnectionIPAdress
        {
            get => m_CollaborationClient?.ConnectionIP;
            set
            {
                Initialize();
                if (Connected)
                    return;

                m_CollaborationClient.ConnectionIP = value;
            }
        }

        public int ConnectionPort
        {
            // Before initialization this reports 31330, which matches the server default below,
            // while the client standard port defaults to 31331.
            get => m_CollaborationClient?.ConnectionPort ?? 31330;
            set
            {
                Initialize();
                if (Connected)
                    return;

                m_CollaborationClient.ConnectionPort = value;
            }
        }

        public int StandardPortClient
        {
            get => m_CollaborationClient?.StandardPort ?? 31331;
            set
            {
                Initialize();
                // The client standard port can only change while the client is disabled and no
                // connection is up.
                if (Connected || m_CollaborationClient.Enabled)
                    return;

                m_CollaborationClient.StandardPort = value;
            }
        }

        public int StandardPortServer
        {
            get => m_CollaborationServer?.StandardPort ?? 31330;
            set
            {
                Initialize();
                if (Connected || m_CollaborationServer.Enabled)
                    return;

                m_CollaborationServer.StandardPort = value;
            }
        }

        public string IPAddressServer
        {
            get => m_CollaborationServer?.IPAddress ?? Helper.GetLocalIPAddress();
            set
            {
                Initialize();
                // Unlike the other setters, the server address is written even while connected.
                m_CollaborationServer.IPAddress = value;
            }
        }

        public IAvatarRepresenter AvatarRepresenter { get; private set; }
        public bool Initialized { get; private set; }
        #endregion

        public CollaborationViewModel(ICollaborationFactory collaborationFactory)
        {
            m_CollaborationFactory = collaborationFactory;
        }

        public void Initialize()
        {
            // Guards against reinstalling, so the factory is called at most once per view model.
            if (Initialized)
                return;

            m_CollaborationFactory.InstallCollaboration();

            AvatarRepresenter = m_CollaborationFactory.AvatarRepresenter;
            m_CollaborationClient = m_CollaborationFactory.CollaborationClient;
            m_CollaborationServer = m_CollaborationFactory.CollaborationServer;
            m_CollaborationClient.OnConnectionStatusChanged += delegate(object sender, EventArgs args)
            {
                // The counter is incremented before the event is raised, so handlers of
                // OnConnectionStatusChanged already read the increased ChangedCount.
                AvatarRepresenter.ChangedCount += 1; // Update Avatar Container
                OnConnectionStatusChanged?.Invoke(this, null);
            }; // Forward Callback
            // Initialized is false at this point, so this sets it to true.
            Initialized = !Initialized;
        }

        public enum Type { None, Client, Host }
    }
}
