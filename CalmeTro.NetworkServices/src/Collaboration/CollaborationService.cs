/*
 * Drives collaboration sessions over the network sender. Outgoing calls build a MessagePayload
 * under fixed keys and send it to the remote process, and three registered processes feed incoming
 * messages into private handlers. These handlers cache connection state in properties and raise
 * the matching events. Connection data reaches the properties in two ways: through pushed
 * SetConnectionInfo messages, or by awaiting RequestConnectionInfos. Role is set locally by
 * Connect and not by any incoming message. The avatar and save calls only send, and no reply to
 * them is handled here.
 */
using CalmeTro.NetworkServices.General;
using CalmeTro.NetworkServices.Payloads;
using System;
using System.Threading.Tasks;

// ReSharper disable once CheckNamespace
namespace CalmeTro.NetworkServices.Collaboration
{
    public class CollaborationService : ICollaborationService
    {
        private readonly INetworkSender m_NetworkSender;

        #region IPC - Data

        public event EventHandler<CollaborationDefaultEventArgs> OnRoleChanged;
        public event EventHandler<CollaborationDefaultEventArgs> OnConnectionStatusChanged;
        public event EventHandler<CollaborationDefaultEventArgs> OnHostIpChanged;
        public event EventHandler<CollaborationDefaultEventArgs> OnYourIpChanged;
        public event EventHandler<CollaborationDefaultEventArgs> OnHostPortChanged;
        public event EventHandler<CollaborationDefaultEventArgs> OnClientPortChanged;
        public event EventHandler<CollaborationDefaultEventArgs> OnImportStatusChanged;
        /// <summary>
        /// These properties are written both by the push handler and by the RequestConnectionInfos
        /// continuation, which may run on another thread, so the last writer wins.
        /// </summary>
        public string ConnectionStatus { get; private set; }
        public string HostIp { get; private set; }
        public string YourIp { get; private set; }
        public int HostPort { get; private set; }
        public int ClientPort { get; private set; }
        /// <summary>
        /// Role is publicly settable and is also set by Connect after its message is sent, and no
        /// incoming message updates it.
        /// </summary>
        public string Role { get; set; }

        #endregion

        public CollaborationService(INetworkProcessRegistrator processRegistrator, INetworkSender networkSender)
        {
            m_NetworkSender = networkSender;

            // The three processes below bind to the private handlers. The method group
            // SetConnectionInfo resolves to the private (object, MessageEventArgs) overload
            // because only that overload matches the handler signature, not the public (int, int,
            // string) one.
            processRegistrator.RegisterProcess(
                "ViewRProcess_SetConnectionIcon",
                SetConnectionIcon
            );

            processRegistrator.RegisterProcess(
                "ViewRProcess_SetConnectionInfo",
                SetConnectionInfo
            );

            processRegistrator.RegisterProcess(
                "VieRProcess_ReturnImportStatus",
                SetImportStatus
            );
        }

        #region Collaboration Methods

        #region Initialize and Settings

        public void InitializeCollaboration()
        {
            // Sends an empty payload, unlike RegisterListeners, which passes null.
            m_NetworkSender.Send(
                "ViewRProcess_InitializeCollaboration",
                new MessagePayload()
            );
        }

        public void Save(string filepath)
        {
            MessagePayload payload = new MessagePayload();
            // Uses the same file path key as SaveSceneService.SaveScene, but under a different
            // process name.
            payload.Add("SaveScene_Data_FilePath", filepath);
            m_NetworkSender.Send("ViewRProcess_SaveCollaboration", payload);
        }

        public Task<bool> IsInSavingProcessAsync()
        {
            // A null reply payload yields false, which a caller cannot tell apart from a reply
            // saying no save is running.
            return m_NetworkSender.RequestDataAsync("ViewRProcess_RequestSavingProcessStateCollaboration",
                        1000f)
                    .ContinueWith(x => x.Result?.Get<bool>("Data_SavingProcessStateCollaboration") ?? false);
        }

        #endregion

        #region Connection

        public void RegisterListeners()
        {
            m_NetworkSender.Send(
                "ViewRProcess_RegisterListeners",
                null
            );
        }

        public void Connect(string role)
        {
            var messagePayload = new MessagePayload();
            messagePayload.Add(
                "Collaboration_Data_Role",
                role
            );
            m_NetworkSender.Send("ViewRProcess_SetCollaborationRole", messagePayload);
            // Role is updated right after sending, without waiting for confirmation, so it
            // reflects the request rather than the remote state.
            Role = role;
        }

        public Task RequestConnectionInfos()
        {
            return m_NetworkSender.RequestDataAsync(
                    "ViewRProcess_RequestConnectionInfos",
                    1000f
                )
                .ContinueWith(x =>
                {
                    // With no reply the cached values stay as they were. HostIp and
                    // ConnectionStatus are never touched here and no change events are raised, so
                    // subscribers do not see these updates.
                    if (x.Result == null) return;
                    HostPort = x.Result.Get<int>("Collaboration_Data_HostPort");
                    ClientPort = x.Result.Get<int>("Collaboration_Data_ClientPort");
                    YourIp = x.Result.Get<string>("Collaboration_Data_YourIp");
                });
        }

        /// <summary>
        /// Sends the values out. An incoming message under the same process name is handled by the
        /// private overload, which does not call this one.
        /// </summary>
        public void SetConnectionInfo(int hostPort, int clientPort, string ipAddress)
        {
            var messagePayload = new MessagePayload();
            messagePayload.Add(
                "Collaboration_Data_HostPort",
                hostPort);
            messagePayload.Add(
                "Collaboration_Data_ClientPort",
                clientPort);
            messagePayload.Add(
                "Collaboration_Data_YourIp",
                ipAddress);

            m_NetworkSender.Send("ViewRProcess_SetConnectionInfo", messagePayload);
        }

        #endregion

        #region Avatar

        public void ImportAvatar(string avatarPath)
        {
            var messagePayload = new MessagePayload();
            messagePayload.Add(
                "Collaboration_Data_AvatarPath",
                avatarPath
            );
            m_NetworkSender.Send("ViewRProcess_ImportAvatar", messagePayload);
        }

        public void SelectAvatar(string avatarName, string displayName)
        {
            var messagePayload = new MessagePayload();
            messagePayload.Add(
                "Collaboration_Data_AvatarName",
                avatarName);
            messagePayload.Add(
                "Collaboration_Data_DisplayName",
                displayName);

            m_NetworkSender.Send("ViewRProcess_SelectAvatar", messagePayload);
        }

        public void RenameAvatar(string oldAvatarName, string newAvatarName)
        {
            // string.Equals on two strings compares ordinally and case-sensitively, so a rename
            // that changes only the case is still sent. Two nulls count as equal, so nothing is
            // sent for them.
            if (string.Equals(oldAvatarName, newAvatarName)) return;
            var messagePayload = new MessagePayload();
            // The old name travels under the AvatarPath key and the new name under the AvatarName
            // key.
            messagePayload.Add(
                "Collaboration_Data_AvatarPath",
                oldAvatarName);
            messagePayload.Add(
                "Collaboration_Data_AvatarName",
                newAvatarName);

            m_NetworkSender.Send("ViewRProcess_RenameAvatar", messagePayload);
        }

        public void DeleteAvatar(string avatarName)
        {
            var messagePayload = new MessagePayload();
            messagePayload.Add(
                "Collaboration_Data_AvatarName",
                avatarName
            );
            m_NetworkSender.Send("ViewRProcess_DeleteAvatar", messagePayload);
        }
        #endregion

        #endregion

        #region IPC - Handler

        private void SetConnectionIcon(object sender, MessageEventArgs messageEventArgs)
        {
            var iconSource = messageEventArgs.MessagePayload.Get<string>("Icon_Collaboration");
            // OnRoleChanged subscribers receive the icon source string as Data, not a role name.
            OnRoleChanged?.Invoke(this, new CollaborationDefaultEventArgs(iconSource));
        }

        private void SetConnectionInfo(
            object sender,
            MessageEventArgs messageEventArgs)
        {
            // All five properties are assigned before any event fires, so a handler of any one
            // event already sees every new value. Ports reach subscribers as strings via ToString.
            ConnectionStatus = messageEventArgs.MessagePayload.Get<string>("Collaboration_Data_ConnectionStatus");
            HostIp = messageEventArgs.MessagePayload.Get<string>("Collaboration_Data_HostIp");
            YourIp = messageEventArgs.MessagePayload.Get<string>("Collaboration_Data_YourIp");
            HostPort = messageEventArgs.MessagePayload.Get<int>("Collaboration_Data_HostPort");
            ClientPort = messageEventArgs.MessagePayload.Get<int>("Collaboration_Data_ClientPort");
            OnConnectionStatusChanged?.Invoke(this, new CollaborationDefaultEventArgs(ConnectionStatus));
            OnHostIpChanged?.Invoke(this, new CollaborationDefaultEventArgs(HostIp));
            OnYourIpChanged?.Invoke(this, new CollaborationDefaultEventArgs(YourIp));
            OnHostPortChanged?.Invoke(this, new CollaborationDefaultEventArgs(HostPort.ToString()));
            OnClientPortChanged?.Invoke(this, new CollaborationDefaultEventArgs(ClientPort.ToString()));
        }

        private void SetImportStatus(object sender, MessageEventArgs messageEventArgs)
        {
            var message = messageEventArgs.MessagePayload.Get<string>("Collaboration_Data_Message");
            OnImportStatusChanged?.Invoke(this, new CollaborationDefaultEventArgs(message));
        }
        #endregion
    }

    public class CollaborationDefaultEventArgs : EventArgs
    {
        /// <summary>
        /// Holds one string value, set once in the constructor and read-only afterwards.
        /// </summary>
        public string Data { get; }

        public CollaborationDefaultEventArgs(string data)
        {
            Data = data;
        }
    }
}
