/*
 * Extension methods that copy the four components between the geometry Quaternion and
 * QuaternionPayload in either direction. They do the same as QuaternionPayload's implicit
 * conversion operators, but can be called explicitly in a chain.
 */
using CalmeTro.NetworkServices.Payloads.Data;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.NetworkServices.Payloads.Converter
{
    public static class QuaternionConverterExtension
    {
        public static QuaternionPayload ToPayload(this Quaternion quaternion)
        {
            return new QuaternionPayload
            {
                X = quaternion.x,
                Y = quaternion.y,
                Z = quaternion.z,
                W = quaternion.w
            };
        }

        /// <summary>
        /// The components go to the Quaternion constructor in the order X, Y, Z, W.
        /// </summary>
        public static Quaternion ToQuaternion(this QuaternionPayload quaternionPayload)
        {
            return new Quaternion(quaternionPayload.X, quaternionPayload.Y, quaternionPayload.Z, quaternionPayload.W);
        }
    }
}
