/*
 * Sends a byte array with an offset and a count as protobuf-net fields 1 to 3; the whole Array is
 * written no matter what Offset and Count say.
 */
using System;
using ProtoBuf;

namespace CalmeTro.ViewR.Collaboration.Payloads
{
    [ProtoContract]
    [Serializable]
    public class VoiceChatPayload : ICollaborationPayload
    {
        [ProtoMember(1)]
        public byte[] Array
        {
            get; set;
        }

        [ProtoMember(2)]
        public int Offset
        {
            get; set;
        }

        [ProtoMember(3)]
        public int Count
        {
            get; set;
        }
    }
}
