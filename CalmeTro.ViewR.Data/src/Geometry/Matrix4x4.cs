using System;

namespace CalmeTro.ViewR.Data.Geometry
{
    /// <summary>
    /// Plain 4x4 matrix; mRC is row R, column C, the translation sits in m03, m13, m23.
    /// </summary>
    [Serializable]
    public struct Matrix4x4
    {
        public float m00;
        public float m01;
        public float m02;
        public float m03;
        public float m10;
        public float m11;
        public float m12;
        public float m13;
        public float m20;
        public float m21;
        public float m22;
        public float m23;
        public float m30;
        public float m31;
        public float m32;
        public float m33;
    }
}
