/*
 * Serializable quaternion payload with four float components. It has an identity value and
 * implicit conversions to and from the geometry Quaternion.
 */
using System;
using ProtoBuf;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.NetworkServices.Payloads.Data
{
    [Serializable]
    [ProtoContract]
    public class QuaternionPayload : DataPayload
    {
        [ProtoMember(1)]
        public float X { get; set; }

        [ProtoMember(2)]
        public float Y { get; set; }

        [ProtoMember(3)]
        public float Z { get; set; }

        [ProtoMember(4)]
        public float W { get; set; }

        /// <summary>
        /// A new instance is built on every access, so changing the returned payload never alters
        /// later Identity values.
        /// </summary>
        public static QuaternionPayload Identity => new QuaternionPayload()
        {
            X = 0f,
            Y = 0f,
            Z = 0f,
            W = 1.0f
        };

        /// <summary>
        /// The implicit conversion lets a payload be assigned wherever a Quaternion is expected, as
        /// TransformPayload does. A null payload throws.
        /// </summary>
        public static implicit operator Quaternion(QuaternionPayload quaternionPayload)
        {
            return new Quaternion(quaternionPayload.X, quaternionPayload.Y, quaternionPayload.Z, quaternionPayload.W);
        }

        /// <summary>
        /// Reads the lowercase x, y, z and w members of Quaternion.
        /// </summary>
        public static implicit operator QuaternionPayload(Quaternion quaternion)
        {
            return new QuaternionPayload
            {
                X = quaternion.x,
                Y = quaternion.y,
                Z = quaternion.z,
                W = quaternion.w
            };
        }
    }
}
