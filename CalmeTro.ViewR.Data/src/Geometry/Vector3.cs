using System;
using System.Runtime.InteropServices;

namespace CalmeTro.ViewR.Data.Geometry
{
    /// <summary>
    /// Blittable three-component value type with lowercase fields; it crosses into the native
    /// importers as is. Vector3 * Vector3 is the dot product.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public partial struct Vector3 : IEquatable<Vector3>
    {
        /// <summary>
        /// The field order x, y, z is the memory layout the native importers receive, so it must
        /// not change.
        /// </summary>
        public float x;
        public float y;
        public float z;

        public Vector3(float pX, float pY, float pZ)
        {
            x = pX;
            y = pY;
            z = pZ;
        }

        /// <summary>
        /// Each access builds a new value, so callers cannot change a shared instance.
        /// </summary>
        public static Vector3 Zero => new Vector3(0f, 0f, 0f);

        public static Vector3 One => new Vector3(1f, 1f, 1f);

        public static Vector3 Scale(Vector3 pL, Vector3 pR)
        {
            return new Vector3(pL.x * pR.x, pL.y * pR.y, pL.z * pR.z);
        }

        public static Vector3 Cross(Vector3 pL, Vector3 pR)
        {
            // Example: Cross((1,0,0), (0,1,0)) = (0,0,1). Swapping the arguments negates the
            // result.
            return new Vector3(pL.y * pR.z - pL.z * pR.y, pL.z * pR.x - pL.x * pR.z, pL.x * pR.y - pL.y * pR.x);
        }

        public static Vector3 Min(Vector3 pL, Vector3 pR)
        {
            return new Vector3(Math.Min(pL.x, pR.x), Math.Min(pL.y, pR.y), Math.Min(pL.z, pR.z));
        }

        public static Vector3 Max(Vector3 pL, Vector3 pR)
        {
            return new Vector3(Math.Max(pL.x, pR.x), Math.Max(pL.y, pR.y), Math.Max(pL.z, pR.z));
        }

        /// <summary>
        /// The reciprocal per axis; a zero component gives infinity.
        /// </summary>
        public static Vector3 DivideOneByVec(Vector3 pV)
        {
            return new Vector3(1f / pV.x, 1f / pV.y, 1f / pV.z);
        }

        public float Magnitude()
        {
            // Example: (3,4,0) gives 5.
            return (float)Math.Sqrt(x * x + y * y + z * z);
        }

        /// <summary>
        /// Returns a unit-length copy; the zero vector stays zero.
        /// </summary>
        public Vector3 Normalize()
        {
            float magnitude = Magnitude();
            return magnitude > 0f ? this / magnitude : Zero;
        }

        public static Vector3 operator +(Vector3 pL, Vector3 pR) => new Vector3(pL.x + pR.x, pL.y + pR.y, pL.z + pR.z);

        public static Vector3 operator -(Vector3 pL, Vector3 pR) => new Vector3(pL.x - pR.x, pL.y - pR.y, pL.z - pR.z);

        public static Vector3 operator -(Vector3 pV) => new Vector3(-pV.x, -pV.y, -pV.z);

        /// <summary>
        /// This is the dot product, not a per-component product (Scale does that). Example: (1,2,3)
        /// * (4,5,6) = 4 + 10 + 18 = 32.
        /// </summary>
        public static float operator *(Vector3 pL, Vector3 pR) => pL.x * pR.x + pL.y * pR.y + pL.z * pR.z;

        public static Vector3 operator *(Vector3 pL, float pR) => new Vector3(pL.x * pR, pL.y * pR, pL.z * pR);

        public static Vector3 operator *(float pL, Vector3 pR) => pR * pL;

        public static Vector3 operator /(Vector3 pL, float pR) => new Vector3(pL.x / pR, pL.y / pR, pL.z / pR);

        public static bool operator ==(Vector3 pL, Vector3 pR) => pL.Equals(pR);

        public static bool operator !=(Vector3 pL, Vector3 pR) => !pL.Equals(pR);

        public bool Equals(Vector3 other)
        {
            // Exact float comparison. float.Equals treats NaN as equal to NaN and 0 as equal to
            // -0.
            return x.Equals(other.x) && y.Equals(other.y) && z.Equals(other.z);
        }

        public override bool Equals(object obj)
        {
            return obj is Vector3 other && Equals(other);
        }

        public override int GetHashCode()
        {
            // HashCode.Combine uses a per-process seed, so hash values must not be stored or sent
            // between processes.
            return HashCode.Combine(x, y, z);
        }

        public override string ToString()
        {
            // Example: "(1/2.5/3)". The numbers follow the current culture's format, so the
            // decimal separator may be a comma.
            return $"({x}/{y}/{z})";
        }
    }
}
