/*
 * Describes a viewport by ID, position, rotation and an enabled flag as protobuf-net fields 1 to
 * 4.
 */
using System;
using ProtoBuf;
using CalmeTro.NetworkServices.Payloads.Data;

namespace CalmeTro.ViewR.Collaboration.Payloads
{
    [ProtoContract]
    [Serializable]
    public class ViewportPayload : ICollaborationPayload
    {
        [ProtoMember(1)]
        public int ID
        {
            get; set;
        }

        /// <summary>
        /// Position and Rotation have no initializer and stay null until they are set.
        /// </summary>
        [ProtoMember(2)]
        public Vector3Payload Position
        {
            get; set;
        }

        [ProtoMember(3)]
        public QuaternionPayload Rotation
        {
            get; set;
        }

        [ProtoMember(4)]
        public bool Enabled
        {
            get; set;
        }
    }
}
