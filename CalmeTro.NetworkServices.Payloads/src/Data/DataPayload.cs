using ProtoBuf;
using System;

namespace CalmeTro.NetworkServices.Payloads.Data
{
    /// <summary>
    /// Base class for geometry and scene data payloads. Each ProtoInclude tag from 101 to 108 marks
    /// one subclass on the wire, so that subclass is restored on read. The tags must stay unique
    /// and unchanged.
    /// </summary>
    [Serializable]
    [ProtoContract]
    [ProtoInclude(101, typeof(Vector2Payload))]
    [ProtoInclude(102, typeof(Vector3Payload))]
    [ProtoInclude(103, typeof(QuaternionPayload))]
    [ProtoInclude(104, typeof(ColorPayload))]
    [ProtoInclude(105, typeof(TransformPayload))]
    [ProtoInclude(106, typeof(MetaInformationPayload))]
    [ProtoInclude(107, typeof(ViewportPayload))]
    [ProtoInclude(108, typeof(NodeIdentificationPayload))]
    public class DataPayload : PayloadBase
    {
    }
}
