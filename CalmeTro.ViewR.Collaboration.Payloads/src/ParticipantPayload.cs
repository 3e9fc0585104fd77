/*
 * Groups a participant's network ID, a string ID, and nested avatar, viewport and highlight
 * payloads into one protobuf-net message.
 */
using System;
using ProtoBuf;

namespace CalmeTro.ViewR.Collaboration.Payloads
{
    /// <summary>
    /// Unlike the other payloads, this class does not implement ICollaborationPayload, so the
    /// Serialize extension cannot be called on it.
    /// </summary>
    [ProtoContract]
    [Serializable]
    public class ParticipantPayload
    {
        [ProtoMember(1)]
        public int NetworkId
        {
            get; set;
        }
        [ProtoMember(2)]
        public string DissonanceId
        {
            get; set;
        }
        [ProtoMember(3)]
        public AvatarPayload AvatarData
        {
            get; set;
        }
        [ProtoMember(4)]
        public ViewportPayload ViewportData
        {
            get; set;
        }
        [ProtoMember(5)]
        public HighlightPayload HighlightData
        {
            get; set;
        }
    }
}
