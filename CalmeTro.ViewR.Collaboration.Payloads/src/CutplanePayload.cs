/*
 * Holds a cut plane's on/off state and its local position and rotation as protobuf-net fields 1 to
 * 3.
 */
using System;
using ProtoBuf;
using CalmeTro.NetworkServices.Payloads.Data;

namespace CalmeTro.ViewR.Collaboration.Payloads
{
    [ProtoContract]
    [Serializable]
    public class CutplanePayload : ICollaborationPayload
    {
        [ProtoMember(1)]
        public bool Active
        {
            get; set;
        }

        /// <summary>
        /// Unlike AvatarPayload, these members have no initializer and are null on a new instance.
        /// </summary>
        [ProtoMember(2)]
        public Vector3Payload LocalPosition
        {
            get; set;
        }

        [ProtoMember(3)]
        public QuaternionPayload LocalRotation
        {
            get; set;
        }
    }
}
