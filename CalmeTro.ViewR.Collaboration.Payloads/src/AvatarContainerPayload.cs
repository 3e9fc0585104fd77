/*
 * Carries an avatar's integer ID, a name, an opaque byte blob and a change counter as protobuf-net
 * fields 1 to 4, so the Serialize extension can turn it into bytes.
 */
using System;
using ProtoBuf;

namespace CalmeTro.ViewR.Collaboration.Payloads
{
    [ProtoContract]
    [Serializable]
    public class AvatarContainerPayload : ICollaborationPayload
    {
        [ProtoMember(1)]
        public int Id
        {
            get; set;
        }

        [ProtoMember(2)]
        public string Name
        {
            get; set;
        }

        [ProtoMember(3)]
        public byte[] Container
        {
            get; set;
        }

        [ProtoMember(4)]
        public int AvatarChangedCount
        {
            get; set;
        }
    }
}
