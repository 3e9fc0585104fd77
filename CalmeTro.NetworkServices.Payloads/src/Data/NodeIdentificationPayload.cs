/*
 * Pairs a string identifier with a NodeIdentification for transfer. Both have private setters, so
 * only the constructor or the deserializer fills them. The empty constructor lets the deserializer
 * create an instance first.
 */
using System;
using ProtoBuf;
using CalmeTro.ViewR.Data.Hierarchy;

namespace CalmeTro.NetworkServices.Payloads.Data
{
    [Serializable]
    [ProtoContract]
    public class NodeIdentificationPayload : DataPayload
    {
        [ProtoMember(1)]
        public string Identifier { get; private set; }

        [ProtoMember(2)]
        public NodeIdentification NodeIdentification { get; private set; }

        public NodeIdentificationPayload()
        {
        }

        public NodeIdentificationPayload(string identifier, NodeIdentification nodeIdentification)
        {
            this.Identifier = identifier;
            this.NodeIdentification = nodeIdentification;
        }
    }
}
