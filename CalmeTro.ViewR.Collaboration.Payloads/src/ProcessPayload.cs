/*
 * Carries a string process ID and an opaque byte array as protobuf-net fields 1 and 2; Data is
 * passed through without being interpreted.
 */
using System;
using ProtoBuf;

namespace CalmeTro.ViewR.Collaboration.Payloads
{
    [ProtoContract]
    [Serializable]
    public class ProcessPayload : ICollaborationPayload
    {
        [ProtoMember(1)]
        public string ProcessID
        {
            get; set;
        }

        [ProtoMember(2)]
        public byte[] Data
        {
            get; set;
        }
    }
}
