// Stands in for the UnityGLTF serializer (namespace GLTF.Math), which no registry serves: the plain
// value types glTF data is read into.
namespace GLTF.Math
{
    public struct Vector2
    {
        public float X, Y;

        public Vector2(float x, float y)
        {
            X = x; Y = y;
        }
    }

    public struct Vector3
    {
        public float X, Y, Z;

        public Vector3(float x, float y, float z)
        {
            X = x; Y = y; Z = z;
        }
    }

    public struct Vector4
    {
        public float X, Y, Z, W;

        public Vector4(float x, float y, float z, float w)
        {
            X = x; Y = y; Z = z; W = w;
        }
    }

    public struct Quaternion
    {
        public float X, Y, Z, W;

        public Quaternion(float x, float y, float z, float w)
        {
            X = x; Y = y; Z = z; W = w;
        }
    }

    public struct Color
    {
        public float R, G, B, A;

        public Color(float r, float g, float b, float a)
        {
            R = r; G = g; B = b; A = a;
        }
    }

    /// <summary>
    /// Mrc is row r, column c; the translation is in column 4 (M14, M24, M34).
    /// </summary>
    public struct Matrix4x4
    {
        public float M11, M12, M13, M14, M21, M22, M23, M24, M31, M32, M33, M34, M41, M42, M43, M44;

        public static Matrix4x4 Identity => new Matrix4x4 { M11 = 1, M22 = 1, M33 = 1, M44 = 1 };

        /// <summary>
        /// glTF stores matrices column by column.
        /// </summary>
        public static Matrix4x4 FromColumnMajor(float[] m)
        {
            return new Matrix4x4
            {
                M11 = m[0], M21 = m[1], M31 = m[2], M41 = m[3],
                M12 = m[4], M22 = m[5], M32 = m[6], M42 = m[7],
                M13 = m[8], M23 = m[9], M33 = m[10], M43 = m[11],
                M14 = m[12], M24 = m[13], M34 = m[14], M44 = m[15]
            };
        }
    }
}
