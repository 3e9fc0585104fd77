/*
 * Serializable mesh: an ID, a colour, a material reference string, and arrays of vertex, normal
 * and UV payloads, plus a flat array of unsigned triangle values.
 */
using ProtoBuf;
using System;
using CalmeTro.NetworkServices.Payloads.Data;

namespace CalmeTro.NetworkServices.Payloads.Planner
{
    [Serializable]
    [ProtoContract]
    public class MeshPayload : PlannerPayload
    {
        [ProtoMember(1)]
        public string ID { get; set; }
        [ProtoMember(2)]
        public ColorPayload Color { get; set; }
        [ProtoMember(3)]
        public string MaterialRef { get; set; }
        /// <summary>
        /// Nothing here checks the lengths of Vertices, Normals, UVs and Triangles against each
        /// other.
        /// </summary>
        [ProtoMember(4)]
        public Vector3Payload[] Vertices { get; set; }
        [ProtoMember(5)]
        public Vector3Payload[] Normals { get; set; }
        [ProtoMember(6)]
        public Vector2Payload[] UVs { get; set; }
        [ProtoMember(7)]
        public uint[] Triangles { get; set; }
    }
}
