/*
 * Pairs an integer ID with two string identifiers, a right one and a left one, as protobuf-net
 * fields 1 to 3; both strings start null.
 */
using System;
using ProtoBuf;
using CalmeTro.NetworkServices.Payloads.Data;

namespace CalmeTro.ViewR.Collaboration.Payloads
{
    [ProtoContract]
    [Serializable]
    public class HighlightPayload : ICollaborationPayload
    {
        [ProtoMember(1)]
        public int ID
        {
            get; set;
        }

        [ProtoMember(2)]
        public string RightID
        {
            get; set;
        }

        [ProtoMember(3)]
        public string LeftID
        {
            get; set;
        }
    }
}
