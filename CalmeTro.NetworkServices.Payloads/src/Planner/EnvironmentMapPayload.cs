/*
 * Environment map sent as a raw byte array with a float rotation. The code fixes neither an image
 * format nor a rotation unit.
 */
using ProtoBuf;
using System;
using CalmeTro.NetworkServices.Payloads.Data;

namespace CalmeTro.NetworkServices.Payloads.Planner
{
    [Serializable]
    [ProtoContract]
    public class EnvironmentMapPayload : PlannerPayload
    {
        [ProtoMember(1)]
        public byte[] Bytes { get; set; }
        [ProtoMember(2)]
        public float Rotation { get; set; }
    }
}
