/*
 * Constant string names for the collaboration feature, grouped into ViewRProcess names, Data keys
 * and Icon names. They are plain strings, so both ends of a process call or payload lookup must
 * use the identical value, and changing a value breaks any peer still using the old one. Unlike
 * the other name classes, most values here carry no area prefix, so nothing but their own wording
 * keeps them apart from names in other classes.
 */
namespace CalmeTro.NetworkServices.General.ProcessNames
{
    public static class CollaborationProcessNames
    {
        #region ViewRProcesses

        /// <summary>
        /// The ViewRProcess values equal their field names exactly and have no Collaboration_
        /// prefix.
        /// </summary>
        public const string ViewRProcess_InitializeCollaboration = "ViewRProcess_InitializeCollaboration";
        public const string ViewRProcess_UpdateAvatarSelection = "ViewRProcess_UpdateAvatarSelection";
        public const string ViewRProcess_SaveCollaboration = "ViewRProcess_SaveCollaboration";

        public const string ViewRProcess_RequestSavingProcessStateCollaboration = "ViewRProcess_RequestSavingProcessStateCollaboration";

        public const string ViewRProcess_RegisterListeners = "ViewRProcess_RegisterListeners";
        public const string ViewRProcess_SetConnectionIcon = "ViewRProcess_SetConnectionIcon";
        public const string ViewRProcess_SetConnectionInfo = "ViewRProcess_SetConnectionInfo";
        public const string ViewRProcess_SetCollaborationRole = "ViewRProcess_SetCollaborationRole";
        public const string ViewRProcess_RequestConnectionInfos = "ViewRProcess_RequestConnectionInfos";

        public const string VieRProcess_ReturnImportStatus = "VieRProcess_ReturnImportStatus";
        public const string ViewRProcess_ImportAvatar = "ViewRProcess_ImportAvatar";
        public const string ViewRProcess_LoadAvatar = "ViewRProcess_LoadAvatar";
        public const string ViewRProcess_RenameAvatar = "ViewRProcess_RenameAvatar";
        public const string ViewRProcess_DeleteAvatar = "ViewRProcess_DeleteAvatar";
        public const string ViewRProcess_SelectAvatar = "ViewRProcess_SelectAvatar";

        #endregion

        #region Data

        /// <summary>
        /// This key has no Collaboration_ prefix, unlike the Data keys that follow it.
        /// </summary>
        public const string Data_SavingProcessStateCollaboration = "Data_SavingProcessStateCollaboration";

        public const string Data_Role = "Collaboration_Data_Role";
        /// <summary>
        /// RoleNone, RoleHost and RoleClient are ordinary constants like Data_Role, and nothing in
        /// this class links them to it or checks how they are used.
        /// </summary>
        public const string Data_RoleNone = "Collaboration_Data_RoleNone";
        public const string Data_RoleHost = "Collaboration_Data_RoleHost";
        public const string Data_RoleClient = "Collaboration_Data_RoleClient";
        public const string Data_ConnectionStatus = "Collaboration_Data_ConnectionStatus";
        public const string Data_HostIp = "Collaboration_Data_HostIp";
        public const string Data_YourIp = "Collaboration_Data_YourIp";
        public const string Data_HostPort = "Collaboration_Data_HostPort";
        public const string Data_ClientPort = "Collaboration_Data_ClientPort";
        public const string Data_AvatarPath = "Collaboration_Data_AvatarPath";
        public const string Data_AvatarName = "Collaboration_Data_AvatarName";
        public const string Data_DisplayName = "Collaboration_Data_DisplayName";
        public const string Data_Message = "Collaboration_Data_Message";

        #endregion

        #region Icons

        /// <summary>
        /// Icon values equal their field names exactly and carry no area prefix.
        /// </summary>
        public const string Icon_Collaboration = "Icon_Collaboration";
        public const string Icon_CollaborationHost = "Icon_CollaborationHost";
        public const string Icon_CollaborationConnect = "Icon_CollaborationConnect";
        public const string Icon_CollaborationDisconnect = "Icon_CollaborationDisconnect";

        #endregion
    }
}
