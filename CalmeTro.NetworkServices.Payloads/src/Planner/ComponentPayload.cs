/*
 * Serializable component description: an ID, a GUID string, a top-level flag, a local scale, its
 * meshes and its nested instances.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using CalmeTro.NetworkServices.Payloads.Data;

namespace CalmeTro.NetworkServices.Payloads.Planner
{
    [Serializable]
    [ProtoContract]
    public class ComponentPayload : PlannerPayload
    {
        [ProtoMember(1)]
        public string ID { get; set; }
        [ProtoMember(2)]
        public bool IsTopLevel { get; set; }
        [ProtoMember(3)]
        public Vector3Payload LocalScale { get; set; }
        [ProtoMember(4)]
        public MeshPayload[] Meshes { get; set; }
        [ProtoMember(5)]
        public ComponentInstancePayload[] Instances { get; set; }
        /// <summary>
        /// Article info is a string-to-string dictionary here, unlike the array of
        /// ArticleInfoPayload entries in ArticlePayload. The serializer writes it as a map field.
        /// </summary>
        [ProtoMember(6)]
        public Dictionary<string, string> ArticleInfo { get; set; }
        [ProtoMember(7)]
        public string GUID { get; set; }
    }
}
