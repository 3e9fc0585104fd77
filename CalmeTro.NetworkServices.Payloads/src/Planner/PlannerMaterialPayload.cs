/*
 * Serializable material description for planner data, with a base colour, opacity, emissive
 * settings and texture references. Field numbers 1 to 19 fix the wire layout.
 */
using ProtoBuf;
using System;
using CalmeTro.NetworkServices.Payloads.Data;

namespace CalmeTro.NetworkServices.Payloads.Planner
{
    [Serializable]
    [ProtoContract]
    public class PlannerMaterialPayload : PlannerPayload
    {
        [ProtoMember(1)]
        public string ID { get; set; }
        [ProtoMember(2)]
        public ColorPayload Color { get; set; }
        [ProtoMember(3)]
        public float Opacity { get; set; }
        /// <summary>
        /// The albedo and normal channels share one layout: a texture string, then an offset and a
        /// tiling as two-component payloads, then a float rotation. Code that handles one channel
        /// can mirror the other.
        /// </summary>
        [ProtoMember(4)]
        public string AlbedoTexture { get; set; }
        [ProtoMember(5)]
        public Vector2Payload AlbedoOffset { get; set; }
        [ProtoMember(6)]
        public Vector2Payload AlbedoTiling { get; set; }
        [ProtoMember(7)]
        public float AlbedoRotationRad { get; set; }
        [ProtoMember(8)]
        public string NormalTexture { get; set; }
        [ProtoMember(9)]
        public Vector2Payload NormalOffset { get; set; }
        [ProtoMember(10)]
        public Vector2Payload NormalTiling { get; set; }
        [ProtoMember(11)]
        public float NormalRotationRad { get; set; }
        /// <summary>
        /// Emission is an emissive colour plus a separate float strength.
        /// </summary>
        [ProtoMember(12)]
        public ColorPayload EmissiveColor { get; set; }
        [ProtoMember(13)]
        public float EmissiveStrength { get; set; }
        /// <summary>
        /// Metallic and roughness each pair an optional texture string with a scalar value.
        /// </summary>
        [ProtoMember(14)]
        public string MetallicTexture { get; set; }
        [ProtoMember(15)]
        public float Metallic { get; set; }
        [ProtoMember(16)]
        public string RoughnessTexture { get; set; }
        [ProtoMember(17)]
        public float Roughness { get; set; }
        /// <summary>
        /// Both flags are plain booleans on the wire. A missing field reads back as false.
        /// </summary>
        [ProtoMember(18)]
        public bool UseBaseColorFromEntity { get; set; }
        [ProtoMember(19)]
        public bool IsStandard { get; set; }
    }
}
