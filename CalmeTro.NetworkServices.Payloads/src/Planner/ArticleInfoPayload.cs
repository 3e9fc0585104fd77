/*
 * A single name and value pair of article information, sent as a planner payload.
 */
using ProtoBuf;
using System;

namespace CalmeTro.NetworkServices.Payloads.Planner
{
    [Serializable]
    [ProtoContract]
    public class ArticleInfoPayload : PlannerPayload
    {
        [ProtoMember(1)]
        public string Name { get; set; }
        [ProtoMember(2)]
        public string Value { get; set; }
    }
}
