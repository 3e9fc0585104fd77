/*
 * Extension methods that copy x, y and z between the geometry Vector3 and Vector3Payload. They
 * mirror Vector3Payload's own implicit conversion operators.
 */
using CalmeTro.NetworkServices.Payloads.Data;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.NetworkServices.Payloads.Converter
{
    public static class Vector3ConverterExtensions
    {
        public static Vector3Payload ToPayload(this Vector3 quaternion)
        {
            return new Vector3Payload
            {
                X = quaternion.x,
                Y = quaternion.y,
                Z = quaternion.z
            };
        }

        /// <summary>
        /// The components go to the Vector3 constructor in the order X, Y, Z.
        /// </summary>
        public static Vector3 ToVector3(this Vector3Payload quaternionPayload)
        {
            return new Vector3(quaternionPayload.X, quaternionPayload.Y, quaternionPayload.Z);
        }
    }
}
