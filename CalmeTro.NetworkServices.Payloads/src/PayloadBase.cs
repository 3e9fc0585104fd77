/*
 * Root of every payload type. Tags 1 to 3 register the data, message and planner branches, whose
 * own includes register deeper subclasses, so a PayloadBase reference is read back as its concrete
 * class.
 */
using System;
using ProtoBuf;
using CalmeTro.NetworkServices.Payloads.Data;
using CalmeTro.NetworkServices.Payloads.Planner;

namespace CalmeTro.NetworkServices.Payloads
{
    [Serializable]
    [ProtoContract]
    [ProtoInclude(1, typeof(DataPayload))]
    [ProtoInclude(2, typeof(MessagePayload))]
    [ProtoInclude(3, typeof(PlannerPayload))]
    public class PayloadBase
    {
    }
}
