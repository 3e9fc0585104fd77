/*
 * Places a component, referenced by a string, with a local transform payload, a layer name and a
 * flag that says whether it can be selected.
 */
using ProtoBuf;
using System;
using CalmeTro.NetworkServices.Payloads.Data;

namespace CalmeTro.NetworkServices.Payloads.Planner
{
    [Serializable]
    [ProtoContract]
    public class ComponentInstancePayload : PlannerPayload
    {
        [ProtoMember(1)]
        public string ComponentRef { get; set; }
        [ProtoMember(2)]
        public TransformPayload Transform { get; set; }
        [ProtoMember(3)]
        public string Layer { get; set; }
        [ProtoMember(4)]
        public bool IsSelectable { get; set; }
    }
}
