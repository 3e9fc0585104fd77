/*
 * Groups article name and value entries as an array inside one planner payload.
 */
using ProtoBuf;
using System;
using CalmeTro.NetworkServices.Payloads.Data;

namespace CalmeTro.NetworkServices.Payloads.Planner
{
    [Serializable]
    [ProtoContract]
    public class ArticlePayload : PlannerPayload
    {
        [ProtoMember(1)]
        public ArticleInfoPayload[] ArticleInfo { get; set; }
    }
}
