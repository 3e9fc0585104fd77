using System;

namespace CalmeTro.ViewR.Data.Geometry
{
    public partial struct Vector3
    {
        /// <summary>
        /// Angle in degrees from <paramref name="from"/> to <paramref name="to"/>, signed by the side
        /// of <paramref name="axis"/> their cross product lies on (as Unity's Vector3.SignedAngle);
        /// 0 when either vector has no length.
        /// </summary>
        public static float SignedEulerAngle(Vector3 from, Vector3 to, Vector3 axis)
        {
            float lengths = from.Magnitude() * to.Magnitude();
            if (lengths < 1e-15f)
                return 0f;

            float cosine = Math.Max(-1f, Math.Min(1f, (from * to) / lengths));
            float angle = (float)(Math.Acos(cosine) * 180.0 / Math.PI);
            return axis * Cross(from, to) < 0f ? -angle : angle;
        }
    }
}
