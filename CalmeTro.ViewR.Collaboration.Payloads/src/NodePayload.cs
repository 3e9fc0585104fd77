/*
 * Batches node transforms and visibility as five repeated protobuf-net fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using CalmeTro.NetworkServices.Payloads.Data;

namespace CalmeTro.ViewR.Collaboration.Payloads
{
    [ProtoContract]
    [Serializable]
    public class NodePayload : ICollaborationPayload
    {
        /// <summary>
        /// The lists are get-only and created up front, so items are added rather than the list
        /// being replaced. Nothing here makes the lists equal in length; any pairing by index is
        /// left to the code that fills and reads them.
        /// </summary>
        [ProtoMember(1)]
        public List<string> IdList { get; } = new List<string>();
        [ProtoMember(2)]
        public List<Vector3Payload> PositionList { get; } = new List<Vector3Payload>();
        [ProtoMember(3)]
        public List<QuaternionPayload> RotationList { get; } = new List<QuaternionPayload>();
        [ProtoMember(4)]
        public List<Vector3Payload> ScaleList { get; } = new List<Vector3Payload>();
        [ProtoMember(5)]
        public List<bool> IsVisibleList { get; } = new List<bool>();
    }
}
