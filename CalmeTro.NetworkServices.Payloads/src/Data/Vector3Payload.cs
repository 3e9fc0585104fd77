/*
 * Serializable three-component vector payload with implicit conversions to and from the geometry
 * Vector3. It also has unit and zero values.
 */
using ProtoBuf;
using System;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.NetworkServices.Payloads.Data
{
    [Serializable]
    [ProtoContract]
    public class Vector3Payload : DataPayload
    {
        [ProtoMember(1)]
        public float X { get; set; }
        [ProtoMember(2)]
        public float Y { get; set; }
        [ProtoMember(3)]
        public float Z { get; set; }

        /// <summary>
        /// A null payload throws, because its components are read directly.
        /// </summary>
        public static implicit operator Vector3(Vector3Payload vector3Payload)
        {
            return new Vector3(vector3Payload.X, vector3Payload.Y, vector3Payload.Z);
        }

        public static implicit operator Vector3Payload(Vector3 vector)
        {
            return new Vector3Payload { X = vector.x, Y = vector.y, Z = vector.z };
        }

        /// <summary>
        /// VectorOne and VectorZero build a new instance on each access, so callers may change the
        /// result without side effects.
        /// </summary>
        public static Vector3Payload VectorOne => new Vector3Payload { X = 1f, Y = 1f, Z = 1f };
        public static Vector3Payload VectorZero => new Vector3Payload { X = 0f, Y = 0f, Z = 0f };
    }
}
