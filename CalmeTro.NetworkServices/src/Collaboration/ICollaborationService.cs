/*
 * Describes a collaboration session. The role, connection status, host IP, own IP and the host and
 * client ports can be read as properties, and each one has its own change event. Methods connect
 * with a role, fetch or set connection details, save to a path and import, select or delete
 * avatars.
 */
using System;
using System.Threading.Tasks;

namespace CalmeTro.NetworkServices.Collaboration
{
    public interface ICollaborationService
    {
        event EventHandler<CollaborationDefaultEventArgs> OnRoleChanged;
        event EventHandler<CollaborationDefaultEventArgs> OnConnectionStatusChanged;
        event EventHandler<CollaborationDefaultEventArgs> OnHostIpChanged;
        event EventHandler<CollaborationDefaultEventArgs> OnYourIpChanged;
        event EventHandler<CollaborationDefaultEventArgs> OnHostPortChanged;
        event EventHandler<CollaborationDefaultEventArgs> OnClientPortChanged;
        /// <summary>
        /// Import status has a change event but no matching property here.
        /// </summary>
        event EventHandler<CollaborationDefaultEventArgs> OnImportStatusChanged;

        string ConnectionStatus { get; }
        string HostIp { get; }
        string YourIp { get; }
        int HostPort { get; }
        int ClientPort { get; }
        string Role { get; }

        void InitializeCollaboration();
        void Save(string filepath);
        Task<bool> IsInSavingProcessAsync();
        void RegisterListeners();
        void Connect(string role);
        /// <summary>
        /// Returns a plain Task, so this call itself gives back no connection details.
        /// </summary>
        Task RequestConnectionInfos();
        void SetConnectionInfo(int hostPort, int clientPort, string ipAddress);
        void ImportAvatar(string avatarPath);
        void SelectAvatar(string avatarName, string displayName);
        void DeleteAvatar(string avatarName);
    }
}
