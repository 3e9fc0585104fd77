/*
 * Carries an IP address string and an integer port as protobuf-net fields 1 and 2; neither value
 * is checked here.
 */
using System;
using ProtoBuf;

namespace CalmeTro.ViewR.Collaboration.Payloads
{
    [ProtoContract]
    [Serializable]
    public class TcpConnectionDataPayload : ICollaborationPayload
    {
        [ProtoMember(1)]
        public string IpAdress
        {
            get; set;
        }

        [ProtoMember(2)]
        public int Port
        {
            get; set;
        }
    }
}
