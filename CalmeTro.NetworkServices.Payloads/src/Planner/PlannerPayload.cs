/*
 * Base class for planner payloads, itself registered under PayloadBase tag 3. Tags 301 to 308 mark
 * its eight subclasses, so each is restored as its concrete type.
 */
using ProtoBuf;
using CalmeTro.NetworkServices.Payloads.Planner;
using System;
using CalmeTro.NetworkServices.Payloads.Data;

namespace CalmeTro.NetworkServices.Payloads.Planner
{
    [Serializable]
    [ProtoContract]
    [ProtoInclude(301, typeof(ComponentPayload))]
    [ProtoInclude(302, typeof(ComponentInstancePayload))]
    [ProtoInclude(303, typeof(ArticlePayload))]
    [ProtoInclude(304, typeof(ArticleInfoPayload))]
    [ProtoInclude(305, typeof(EnvironmentMapPayload))]
    [ProtoInclude(306, typeof(MeshPayload))]
    [ProtoInclude(307, typeof(PlannerMaterialPayload))]
    [ProtoInclude(308, typeof(TexturePayload))]
    public class PlannerPayload : PayloadBase
    {
    }
}
