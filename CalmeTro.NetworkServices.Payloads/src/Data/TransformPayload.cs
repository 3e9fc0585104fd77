/*
 * Serializable local transform made of position, scale and rotation payloads. It converts
 * implicitly to and from the geometry Transform by converting each member through the vector and
 * quaternion payload conversions.
 */
using System;
using ProtoBuf;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.NetworkServices.Payloads.Data
{
    [Serializable]
    [ProtoContract]
    public class TransformPayload : DataPayload
    {
        [ProtoMember(1)]
        public Vector3Payload LocalPosition { get; set; }

        [ProtoMember(2)]
        public Vector3Payload LocalScale { get; set; }

        [ProtoMember(3)]
        public QuaternionPayload LocalRotation { get; set; }

        /// <summary>
        /// The position is zero, the rotation is identity and the scale is one. Each access builds
        /// new member payloads, so the result can be changed freely.
        /// </summary>
        public static TransformPayload IdentityTransform => new TransformPayload
        {
            LocalPosition = Vector3Payload.VectorZero,
            LocalRotation = QuaternionPayload.Identity,
            LocalScale = Vector3Payload.VectorOne
        };

        /// <summary>
        /// Each member is converted by the payload types' own operators. A payload with a null
        /// member can't be converted, because those operators read the member's fields.
        /// </summary>
        public static implicit operator Transform(TransformPayload transformPayload)
        {
            var transform = new Transform
            {
                LocalPosition = transformPayload.LocalPosition,
                LocalRotation = transformPayload.LocalRotation,
                LocalScale = transformPayload.LocalScale
            };

            return transform;
        }

        /// <summary>
        /// The explicit casts pick the Vector3Payload and QuaternionPayload conversion operators
        /// for each member.
        /// </summary>
        public static implicit operator TransformPayload(Transform transform)
        {
            var transformPayload = new TransformPayload
            {
                LocalPosition = (Vector3Payload)transform.LocalPosition,
                LocalRotation = (QuaternionPayload)transform.LocalRotation,
                LocalScale = (Vector3Payload)transform.LocalScale
            };

            return transformPayload;
        }
    }
}
