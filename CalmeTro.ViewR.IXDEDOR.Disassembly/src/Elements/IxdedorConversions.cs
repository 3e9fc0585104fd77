using UnityEngine;
using Vec3 = ixdedor.Vec3;
using Quat = ixdedor.Quat;

namespace CalmeTro.ViewR.IXDEDOR.Disassembly.Elements
{
    /// <summary>
    /// Unity's axes are left-handed, the engine's right-handed: the x axis is mirrored both ways.
    /// </summary>
    internal static class IxdedorConversions
    {
        public static Vec3 ToNative(Vector3 v)
        {
            return new Vec3(-v.x, v.y, v.z);
        }

        public static Vector3 ToUnity(Vec3 v)
        {
            return new Vector3((float)-v.x, (float)v.y, (float)v.z);
        }

        public static Quat ToNative(Quaternion q)
        {
            return new Quat(-q.x, q.y, q.z, -q.w);
        }

        public static Quaternion ToUnity(Quat q)
        {
            return new Quaternion((float)-q.x, (float)q.y, (float)q.z, (float)-q.w);
        }
    }
}
