/*
 * Extension methods that copy vector and quaternion components between network payload types and
 * Unity's Vector3 and Quaternion, in both directions. Values are copied field by field with no
 * normalization or checks. A converted quaternion keeps whatever length it arrived with, and a
 * round trip returns the same components.
 */
using CalmeTro.NetworkServices.Payloads.Data;
using UnityEngine;

namespace CalmeTro.ViewR.Collaboration.Unity
{
    public static class UnityContractConverter
    {
        public static Vector3 ConvertToUnityVector3(this Vector3Payload vector3Payload)
        {
            return new Vector3(vector3Payload.X, vector3Payload.Y, vector3Payload.Z);
        }

        public static Vector3Payload ConvertToVector3Payload(this Vector3 vector)
        {
            return new Vector3Payload
            {
                X = vector.x,
                Y = vector.y,
                Z = vector.z,
            };
        }

        public static Quaternion ConvertToUnityQuaternion(this QuaternionPayload quaternionPayload)
        {
            return new Quaternion(quaternionPayload.X, quaternionPayload.Y, quaternionPayload.Z, quaternionPayload.W);
        }

        public static QuaternionPayload ConvertToQuaternionPayload(this Quaternion quaternion)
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
