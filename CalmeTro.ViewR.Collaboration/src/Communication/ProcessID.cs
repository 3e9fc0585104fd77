/*
 * Gathers the string keys under which network processes are registered and called, so the sending
 * and receiving sides refer to the same names. Each value spells its constant's name, and the
 * constants are grouped by leading verb.
 */
namespace CalmeTro.ViewR.Collaboration.Communication
{
    public static class ProcessID
    {
        /// <summary>
        /// PingPeers is what PayloadForwarder.SendPing sends from the server to all peers.
        /// </summary>
        public const string PingPeers = "PingPeers";
        public const string PingPeersEcho = "PingPeersEcho";
        
        public const string RegisterAvatarContainer = "RegisterAvatarContainer";
        
        public const string RequestAllNodes = "RequestAllNodes";
        public const string RequestAvatarContainer = "RequestAvatarContainer";
        public const string RequestCutplane = "RequestCutplane";
        public const string RequestDissonanceLookup = "RequestDissonanceLookup";
        public const string RequestParticipants = "RequestParticipants";
        
        public const string ReturnAllNodes = "ReturnAllNodes";
        public const string ReturnCutplane = "ReturnCutplane";
        /// <summary>
        /// Note the capital U, unlike RequestDissonanceLookup; keys match only when spelled
        /// exactly, so both spellings must stay as they are.
        /// </summary>
        public const string ReturnDissonanceLookUp = "ReturnDissonanceLookUp";
        public const string ReturnParticipants = "ReturnParticipants";
        
        public const string SendAvatar = "SendAvatar";
        public const string SendCutplane = "SendCutplane";
        public const string SendHighlights = "SendHighlights";
        public const string SendNewActiveItem = "SendNewActiveItem";
        public const string SendNodes = "SendNodes";
        public const string SendViewport = "SendViewport";
        public const string SendVoiceChatPackage = "SendVoiceChatPackage";
        
        public const string Standard = "Standard";
        
        public const string UpdateActiveItem = "UpdateActiveItem";
        public const string UpdateAvatar = "UpdateAvatar";
        public const string UpdateAvatarContainer = "UpdateAvatarContainer";
        public const string UpdateCutplane = "UpdateCutplane";
        public const string UpdateHighlight = "UpdateHighlight";
        public const string UpdateNodes = "UpdateNodes";
        public const string UpdateViewport = "UpdateViewport";
        
        //TCP
        public const string TcpReceive = "TcpReceive";
        /// <summary>
        /// TcpSend is the key PayloadForwarder uses for both client and server TCP packages.
        /// </summary>
        public const string TcpSend = "TcpSend";
    }
}
