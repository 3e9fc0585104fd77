/*
 * Serializable two-component vector payload with implicit conversions to and from the geometry
 * Vector2.
 */
using System;
using ProtoBuf;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.NetworkServices.Payloads.Data
{
    [Serializable]
    [ProtoContract]
    public class Vector2Payload : DataPayload
    {
        [ProtoMember(1)]
        public float X { get; set; }
        [ProtoMember(2)]
        public float Y { get; set; }

        public static implicit operator Vector2(Vector2Payload vector3Payload)
        {
            return new Vector2(vector3Payload.X, vector3Payload.Y);
        }

        /// <summary>
        /// Reads the uppercase X and Y members of Vector2, not lowercase ones as the 3D conversion
        /// does.
        /// </summary>
        public static implicit operator Vector2Payload(Vector2 vector)
        {
            return new Vector2Payload { X = vector.X, Y = vector.Y };
        }
    }
}
