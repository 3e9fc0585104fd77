/*
 * Describes one avatar's tracked state for network transfer: head camera, both controllers and
 * feet as position and rotation pairs, plus pointer lengths, teleport and grab flags, a display
 * name and a change counter. Each member has a fixed protobuf-net field number, so renumbering or
 * reusing numbers breaks exchange with peers that use the old layout.
 */
using System;
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.NetworkServices.Payloads.Data;
using ProtoBuf;

namespace CalmeTro.ViewR.Collaboration.Payloads
{
    [ProtoContract]
    [Serializable]
    public class AvatarPayload : ICollaborationPayload
    {
        [ProtoMember(1)]
        public int ID
        {
            get; set;
        }

        /// <summary>
        /// Positions start at the origin, and rotations start with W = 1 and X, Y, Z at zero, the
        /// identity quaternion, so a new instance means no rotation rather than an all-zero
        /// quaternion that is not a valid rotation.
        /// </summary>
        [ProtoMember(2)]
        public Vector3Payload CameraPosition
        {
            get; set;
        } = new Vector3Payload { X = 0, Y = 0, Z = 0 };

        [ProtoMember(3)]
        public QuaternionPayload CameraRotation
        {
            get; set;
        } = new QuaternionPayload { X = 0, Y = 0, Z = 0, W = 1 };

        [ProtoMember(4)]
        public Vector3Payload ControllerLeftPosition
        {
            get; set;
        } = new Vector3Payload { X = 0, Y = 0, Z = 0 };

        [ProtoMember(5)]
        public QuaternionPayload ControllerLeftRotation
        {
            get; set;
        } = new QuaternionPayload { X = 0, Y = 0, Z = 0, W = 1 };

        [ProtoMember(6)]
        public Vector3Payload ControllerRightPosition
        {
            get; set;
        } = new Vector3Payload { X = 0, Y = 0, Z = 0 };

        [ProtoMember(7)]
        public QuaternionPayload ControllerRightRotation
        {
            get; set;
        } = new QuaternionPayload { X = 0, Y = 0, Z = 0, W = 1 };

        [ProtoMember(8)]
        public Vector3Payload FeetPosition
        {
            get; set;
        } = new Vector3Payload { X = 0, Y = 0, Z = 0 };

        [ProtoMember(9)]
        public QuaternionPayload FeetRotation
        {
            get; set;
        } = new QuaternionPayload { X = 0, Y = 0, Z = 0, W = 1 };

        /// <summary>
        /// The pointer lengths and the flags below have no initializer, so they start at 0 and
        /// false.
        /// </summary>
        [ProtoMember(10)]
        public float LeftPointerLength
        {
            get; set;
        }

        [ProtoMember(11)]
        public float RightPointerLength
        {
            get; set;
        }

        [ProtoMember(12)]
        public bool LeftTeleport
        {
            get; set;
        }

        [ProtoMember(13)]
        public bool RightTeleport
        {
            get; set;
        }

        /// <summary>
        /// The ray offset starts like the poses above, with zero translation and identity rotation.
        /// </summary>
        [ProtoMember(14)]
        public Vector3Payload RayOffsetTranslation
        {
            get; set;
        } = new Vector3Payload { X = 0, Y = 0, Z = 0 };

        [ProtoMember(15)]
        public QuaternionPayload RayOffsetRotation
        {
            get; set;
        } = new QuaternionPayload { X = 0, Y = 0, Z = 0, W = 1 };

        [ProtoMember(16)]
        public bool GrabMode
        {
            get; set;
        }

        [ProtoMember(17)]
        public string DisplayName
        {
            get; set;
        }

        /// <summary>
        /// Nothing in this class increments the counter; it only holds the value that is set.
        /// </summary>
        [ProtoMember(18)]
        public int AvatarChangedCount
        {
            get; set;
        }
    }
}
