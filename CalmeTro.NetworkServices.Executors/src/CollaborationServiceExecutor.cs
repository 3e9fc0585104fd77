/*
 * Connects the collaboration, save, scene and avatar view models to network processes. Incoming
 * messages set the role, ports, IP and avatar, or start initialization and saving. Requests are
 * answered with connection data or the saving state. Status changes are pushed as one
 * connection-info message whose content depends on the role. A NetworkComponent on the first scene
 * node stores the server IP and port: saving writes or updates it, and scene or node-list changes
 * read it back into the connection settings and choose an icon. The cached m_NetworkComponent is
 * shared by the write and read paths.
 */
using System;
using CalmeTro.Logger;
using CalmeTro.Networklib;
using CalmeTro.NetworkServices.General;
using CalmeTro.ViewR.Collaboration;
using CalmeTro.ViewR.Collaboration.Avatar;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.Unity.UI.ViewModel;
using CalmeTro.ViewR.ViewModel;
using Payloads = CalmeTro.NetworkServices.Payloads;

namespace CalmeTro.NetworkServices.Executors
{
    public class CollaborationServiceExecutor : INetworkServiceExecutor
    {
        private readonly ICollaborationViewModel m_CollaborationViewModel;
        private readonly ISaveViewModel m_SaveViewModel;
        private readonly IAvatarImporter m_AvatarImporter;
        private readonly INetworkSender m_NetworkSender;
        private readonly ISceneViewModel m_SceneViewModel;

        /// <summary>
        /// Component last written to or read from the root node, null until either happens; the
        /// write path checks it by reference.
        /// </summary>
        private NetworkComponent m_NetworkComponent;

        public CollaborationServiceExecutor(ICollaborationViewModel collaborationViewModel,
            ISaveViewModel saveViewModel, IAvatarImporter avatarImporter, INetworkProcessRegistrator registrator, INetworkSender networkSender, IApplication application, ISceneViewModel sceneViewModel)
        {
            m_CollaborationViewModel = collaborationViewModel;
            m_SaveViewModel = saveViewModel;
            m_AvatarImporter = avatarImporter;
            m_NetworkSender = networkSender;
            m_SceneViewModel = sceneViewModel;

            registrator.RegisterProcess("ViewRProcess_InitializeCollaboration", InitializeCollaboration);
            registrator.RegisterProcess("ViewRProcess_SaveCollaboration", Save);
            registrator.RegisterProcess("ViewRProcess_RequestSavingProcessStateCollaboration", RespondWithSavingState);
            registrator.RegisterProcess("ViewRProcess_SetCollaborationRole", SetRole);
            registrator.RegisterProcess("ViewRProcess_RequestConnectionInfos", RespondWithConnectionInfos);
            registrator.RegisterProcess("ViewRProcess_SetConnectionInfo", SetConnectionInfo);
            registrator.RegisterProcess("ViewRProcess_ImportAvatar", ImportAvatar);
            registrator.RegisterProcess("ViewRProcess_SelectAvatar", SelectAvatar);
            registrator.RegisterProcess("ViewRProcess_DeleteAvatar", DeleteAvatar);

            // Each connection status change pushes the full connection info again.
            m_CollaborationViewModel.OnConnectionStatusChanged += (sender, args) => SendConnectionData();
            // A scene switch and any change to the node list both re-read the root node, so a
            // loaded scene's stored settings take effect without a request.
            application.ActiveSceneChanged += (sender, args) => ReadNetworkComponentFromRootNode();
            ((System.Collections.Specialized.INotifyCollectionChanged)m_SceneViewModel.NodeViewModels).CollectionChanged +=
                (sender, args) => ReadNetworkComponentFromRootNode();
        }

        /// <summary>
        /// Sends the icon name under Icon_Collaboration; the read path passes either the host or
        /// the connect icon.
        /// </summary>
        public void SendIconCange(string icon)
        {
            Payloads.MessagePayload payload = new Payloads.MessagePayload();
            payload.Add("Icon_Collaboration", icon);
            m_NetworkSender.Send("ViewRProcess_SetConnectionIcon", payload);
        }

        private void InitializeCollaboration(object sender, MessageEventArgs messageEventArgs)
        {
            m_CollaborationViewModel.Initialize();
        }

        private void Save(object sender, MessageEventArgs messageEventArgs)
        {
            // The component is written before FilePath is set, so the root node already holds the
            // current server IP and port when the path reaches the save view model.
            var saveFilepath = messageEventArgs.MessagePayload.Get<string>("SaveScene_Data_FilePath");
            WriteNetworkComponentOnRootNode();
            m_SaveViewModel.FilePath = saveFilepath;
        }

        private void RespondWithSavingState(object sender, ProcessEventArgs e)
        {
            var responsePayload = new Payloads.MessagePayload();
            // InProgress is read when the request arrives.
            responsePayload.Add("Data_SavingProcessStateCollaboration", m_SaveViewModel.InProgress);
            m_NetworkSender.SendDataResponse(e, responsePayload);
        }
        
        /// <summary>
        /// Maps the three role strings to the enum, then pushes the updated connection info. Any
        /// other string throws ArgumentOutOfRangeException before the role changes, so nothing is
        /// sent. For example, "Collaboration_Data_RoleClient" sets Client, and the pushed status
        /// reads "Connecting..." until Connected is true.
        /// </summary>
        private void SetRole(object sender, MessageEventArgs messageEventArgs)
        {
            var newRole = messageEventArgs.MessagePayload.Get<string>("Collaboration_Data_Role");
            switch (newRole)
            {
                case "Collaboration_Data_RoleHost":
                    m_CollaborationViewModel.Role = CollaborationViewModel.Type.Host;
                    break;
                case "Collaboration_Data_RoleClient":
                    m_CollaborationViewModel.Role = CollaborationViewModel.Type.Client;
                    break;
                case "Collaboration_Data_RoleNone":
                    m_CollaborationViewModel.Role = CollaborationViewModel.Type.None;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("role", newRole, null);
            }
            
            SendConnectionData();
        }

        /// <summary>
        /// Uses the same keys that SetConnectionInfo reads, so the remote side can send a reply
        /// back under those keys.
        /// </summary>
        private void RespondWithConnectionInfos(object sender, ProcessEventArgs e)
        {
            var responsePayload = new Payloads.MessagePayload();
            responsePayload.Add("Collaboration_Data_HostPort", m_CollaborationViewModel.StandardPortServer);
            responsePayload.Add("Collaboration_Data_ClientPort", m_CollaborationViewModel.StandardPortClient);
            responsePayload.Add("Collaboration_Data_YourIp", m_CollaborationViewModel.IPAddressServer);            
            m_NetworkSender.SendDataResponse(e, responsePayload);
        }

        /// <summary>
        /// The payload must hold both ports as int and the IP as a string. Unlike SetRole, this
        /// does not push connection info afterwards.
        /// </summary>
        private void SetConnectionInfo(object sender, MessageEventArgs messageEventArgs)
        {
            m_CollaborationViewModel.StandardPortServer = messageEventArgs.MessagePayload.Get<int>("Collaboration_Data_HostPort");
            m_CollaborationViewModel.StandardPortClient = messageEventArgs.MessagePayload.Get<int>("Collaboration_Data_ClientPort");
                        m_CollaborationViewModel.IPAddressServer =
                messageEventArgs.MessagePayload.Get<string>("Collaboration_Data_YourIp");
        }

        private void ImportAvatar(object sender, MessageEventArgs messageEventArgs)
        {
            // ImportStatus is read after ImportPath is set, so the log and the status message both
            // show the importer's state after this path.
            m_AvatarImporter.ImportPath = messageEventArgs.MessagePayload.Get<string>("Collaboration_Data_AvatarPath");
            SmartLog.UserInfo(m_AvatarImporter.ImportStatus);
            SendImportStatus();
        }
        
        private void DeleteAvatar(object sender, MessageEventArgs messageEventArgs)
        {
            var avatarName = messageEventArgs.MessagePayload.Get<string>("Collaboration_Data_AvatarName");
            // After deletion the importer's current status is sent, the same reply an import
            // gives.
            m_AvatarImporter.DeleteAvatar(avatarName);
            SendImportStatus();
        }
        
        private void SelectAvatar(object sender, MessageEventArgs messageEventArgs)
        {
            var avatarName = messageEventArgs.MessagePayload.Get<string>("Collaboration_Data_AvatarName");
            var displayName = messageEventArgs.MessagePayload.Get<string>("Collaboration_Data_DisplayName");
            // No status is sent back for a selection.
            m_CollaborationViewModel.AvatarRepresenter.SelectAvatar(avatarName,displayName);
        }
        
        /// <summary>
        /// When a component is already cached on the current root node, only its values change and
        /// nothing is added, so repeated saves never put a second component on the root node.
        /// </summary>
        private void WriteNetworkComponentOnRootNode()
        {
            // The cached component is reused only while it is still among the root node's
            // components. If it is not there, for example because another scene is loaded, a new
            // one is made below.
            if (m_NetworkComponent != null && m_SceneViewModel.NodeViewModels.Count > 0 &&
                m_SceneViewModel.NodeViewModels[0].Node.Components.Contains(m_NetworkComponent))
            {
                m_NetworkComponent.IP= m_CollaborationViewModel.IPAddressServer;
                m_NetworkComponent.StandardPort = m_CollaborationViewModel.StandardPortServer;
                return;
            }

            // With no nodes there is nowhere to store the settings, so the save goes ahead without
            // a component.
            if (m_SceneViewModel.NodeViewModels.Count <= 0) return;

            m_NetworkComponent = new NetworkComponent()
            {
                IP = m_CollaborationViewModel.IPAddressServer, StandardPort = m_CollaborationViewModel.StandardPortServer
            };
            // Node 0 is treated as the root node throughout this class.
            m_SceneViewModel.NodeViewModels[0].Node.Components.Add(m_NetworkComponent);
        }

        private void ReadNetworkComponentFromRootNode()
        {
            // Skipped while connected, so a scene or node change during a session does not replace
            // the live connection IP and port.
            if (m_CollaborationViewModel.Connected) return;

            if (m_SceneViewModel.NodeViewModels.Count <= 0) return;

            // Each NetworkComponent on the root is applied in turn. With more than one, the last
            // one's values remain, and an icon is sent for each.
            foreach (var c in m_SceneViewModel.NodeViewModels[0].Node.Components)
            {
                if (c is NetworkComponent) ;
                else continue;

                m_NetworkComponent = c as NetworkComponent;
                // Stored values go into the connection IP and port, not the server fields, so they
                // describe where to connect.
                m_CollaborationViewModel.ConnectionIPAdress = m_NetworkComponent.IP;
                m_CollaborationViewModel.ConnectionPort = m_NetworkComponent.StandardPort;
                SmartLog.UserInfo($"Collaboration: NetworkComponent found! IP: {m_NetworkComponent.IP} Port: {m_NetworkComponent.StandardPort}");
                // The host icon is sent only when both the stored IP and port match this machine's
                // server values. For example, stored port 7777 against server port 7778 gives the
                // connect icon even when the IPs match.
                if (m_CollaborationViewModel.ConnectionIPAdress == m_CollaborationViewModel.IPAddressServer &&
                    m_CollaborationViewModel.ConnectionPort == m_CollaborationViewModel.StandardPortServer)
                {
                    SmartLog.UserInfo($"Collaboration: Set Icon to Host");
                    this.SendIconCange("Icon_CollaborationHost");
                }
                else
                {
                    SmartLog.UserInfo($"Collaboration: Set Icon to Connect");
                    this.SendIconCange("Icon_CollaborationConnect");
                }
            }
        }

        /// <summary>
        /// Builds one connection-info message from the role. None sends placeholder text and zero
        /// ports. Client and Host send the same fields and differ only in the status text, which
        /// Connected selects. HostPort carries ConnectionPort, not StandardPortServer.
        /// </summary>
        private void SendConnectionData()
        {
            Payloads.MessagePayload payload = new Payloads.MessagePayload();

            switch (m_CollaborationViewModel.Role)
            {
                case CollaborationViewModel.Type.None:
                    payload.Add("Collaboration_Data_ConnectionStatus", "Offline");
                    payload.Add("Collaboration_Data_HostIp", "not connected");
                    payload.Add("Collaboration_Data_YourIp", "not connected");
                    payload.Add("Collaboration_Data_HostPort",0);
                    payload.Add("Collaboration_Data_ClientPort",0);
                    break;
                case CollaborationViewModel.Type.Client:
                    payload.Add("Collaboration_Data_ConnectionStatus",
                        (m_CollaborationViewModel.Connected) ? "Connected!" : "Connecting...");
                    payload.Add("Collaboration_Data_HostIp", m_CollaborationViewModel.ConnectionIPAdress);
                    payload.Add("Collaboration_Data_YourIp", m_CollaborationViewModel.IPAddressServer);
                    payload.Add("Collaboration_Data_HostPort", m_CollaborationViewModel.ConnectionPort);
                    payload.Add("Collaboration_Data_ClientPort", m_CollaborationViewModel.StandardPortClient);
                    break;
                case CollaborationViewModel.Type.Host:
                    payload.Add("Collaboration_Data_ConnectionStatus",
                        (m_CollaborationViewModel.Connected) ? "You are Hosting!" : "Setting up Host...");
                    payload.Add("Collaboration_Data_HostIp", m_CollaborationViewModel.ConnectionIPAdress);
                    payload.Add("Collaboration_Data_YourIp", m_CollaborationViewModel.IPAddressServer);
                    payload.Add("Collaboration_Data_HostPort", m_CollaborationViewModel.ConnectionPort);
                    payload.Add("Collaboration_Data_ClientPort", m_CollaborationViewModel.StandardPortClient);
                    break;
                default:
                    // Reached only for a Role value outside the three enum members.
                    throw new ArgumentOutOfRangeException();
            }

            m_NetworkSender.Send("ViewRProcess_SetConnectionInfo", payload);
        }

        private void SendImportStatus()
        {
            Payloads.MessagePayload payload = new Payloads.MessagePayload();
            // The status string is the only content.
            payload.Add("Collaboration_Data_Message",m_AvatarImporter.ImportStatus);
            m_NetworkSender.Send("VieRProcess_ReturnImportStatus",payload);
        }
    }
}
