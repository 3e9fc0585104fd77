/*
 * Tags a raw byte array with an integer peer ID as protobuf-net fields 1 and 2; the bytes are not
 * interpreted here.
 */
using System;
using ProtoBuf;

namespace CalmeTro.ViewR.Collaboration.Payloads
{
    [ProtoContract]
    [Serializable]
    public class TcpPackagePayload : ICollaborationPayload
    {
        [ProtoMember(1)]
        public int PeerId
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
