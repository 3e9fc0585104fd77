/*
 * A 3x3 float matrix stored in nine row-major fields, with conversion to and from rotation
 * quaternions. One constructor builds the rotation matrix of a quaternion and ToQuaternion goes
 * the other way. The indexer reads or writes cells by a flat position from 0 to 8.
 */
using System;

namespace CalmeTro.ViewR.Data.Geometry
{
    [Serializable]
    public struct Matrix3x3
    {
        public float m00;
        public float m01;
        public float m02;
        public float m10;
        public float m11;
        public float m12;
        public float m20;
        public float m21;
        public float m22;

        /// <summary>
        /// Uses the standard quaternion-to-rotation-matrix formula, which gives a pure rotation
        /// only when the quaternion has unit length. Math.Pow works in double, hence
        /// Convert.ToSingle on the diagonal terms. Example: the identity quaternion (0,0,0,1) gives
        /// ones on the diagonal and zeros elsewhere.
        /// </summary>
        public Matrix3x3(Quaternion q)
        {
            m00 = Convert.ToSingle(1 - 2 * Math.Pow(q.y, 2) - 2 * Math.Pow(q.z, 2));
            m01 = 2 * q.x * q.y - 2 * q.z * q.w;
            m02 = 2 * q.x * q.z + 2 * q.y * q.w;
            m10 = 2 * q.x * q.y + 2 * q.z * q.w;
            m11 = Convert.ToSingle(1 - 2 * Math.Pow(q.x, 2) - 2 * Math.Pow(q.z, 2));
            m12 = 2 * q.y * q.z - 2 * q.x * q.w;
            m20 = 2 * q.x * q.z - 2 * q.y * q.w;
            m21 = 2 * q.y * q.z + 2 * q.x * q.w;
            m22 = Convert.ToSingle(1 - 2 * Math.Pow(q.x, 2) - 2 * Math.Pow(q.y, 2));
        }

        public Matrix3x3(float m00, float m01, float m02, float m10, float m11, float m12, float m20, float m21, float m22)
        {
            this.m00 = m00;
            this.m01 = m01;
            this.m02 = m02;
            this.m10 = m10;
            this.m11 = m11;
            this.m12 = m12;
            this.m20 = m20;
            this.m21 = m21;
            this.m22 = m22;
        }

        public Quaternion ToQuaternion()
        {
            // The branch is chosen by whichever term is largest, so that s stays well away from
            // zero and the divisions stay accurate.
            var trace = m00 + m11 + m22;
            // A positive trace means w is the dominant component. Example: the identity matrix has
            // trace 3, so s = 0.5 / sqrt(4) = 0.25, w = 0.25 / 0.25 = 1, and x, y and z are 0.
            if (trace > 0)
            {
                float s = (float)(0.5 / Math.Sqrt(trace + 1.0));
                return new Quaternion
                {
                    x = (m21 - m12) * s,
                    y = (m02 - m20) * s,
                    z = (m10 - m01) * s,
                    w = 0.25f / s
                };

            }
            // With m00 the largest, x is dominant. Example: a half turn about x has the diagonal
            // (1,-1,-1) and trace -1, so s = 2 * sqrt(1+1+1+1) = 4, x = 1, and y, z and w are 0.
            if (m00 > m11 && m00 > m22)
            {
                float s = (float)(2.0 * Math.Sqrt(1.0 + m00 - m11 - m22));
                return new Quaternion
                {
                    x = 0.25f * s,
                    y = (m01 + m10) / s,
                    z = (m02 + m20) / s,
                    w = (m21 - m12) / s
                };

            }
            // Here m11 is the largest diagonal entry, so y is computed from it and the other
            // components are divided by s.
            if (m11 > m22)
            {
                float s = (float)(2.0 * Math.Sqrt(1.0 + m11 - m00 - m22));
                return new Quaternion
                {
                    x = (m01 + m10) / s,
                    y = 0.25f * s,
                    z = (m12 + m21) / s,
                    w = (m02 - m20) / s
                };
            }
            else
            {
                // In the remaining case m22 is the largest, so z is dominant.
                float s = (float)(2.0 * Math.Sqrt(1.0 + m22 - m00 - m11));
                return new Quaternion
                {
                    x = (m02 + m20) / s,
                    y = (m12 + m21) / s,
                    z = 0.25f * s,
                    w = (m10 - m01) / s
                };
            }
        }

        /// <summary>
        /// Position i maps to row i / 3 and column i % 3, so 5 is m12. Any index outside 0 to 8
        /// throws IndexOutOfRangeException.
        /// </summary>
        public float this[int i]
        {
            get
            {
                switch (i)
                {
                    case 0:
                        return m00;
                    case 1:
                        return m01;
                    case 2:
                        return m02;
                    case 3:
                        return m10;
                    case 4:
                        return m11;
                    case 5:
                        return m12;
                    case 6:
                        return m20;
                    case 7:
                        return m21;
                    case 8:
                        return m22;
                    default:
                        throw new IndexOutOfRangeException();
                }
            }
            // Because this is a struct, writing through the indexer on a copy does not change the
            // original.
            set
            {
                switch (i)
                {
                    case 0:
                        m00 = value;
                        break;
                    case 1:
                        m01 = value;
                        break;
                    case 2:
                        m02 = value;
                        break;
                    case 3:
                        m10 = value;
                        break;
                    case 4:
                        m11 = value;
                        break;
                    case 5:
                        m12 = value;
                        break;
                    case 6:
                        m20 = value;
                        break;
                    case 7:
                        m21 = value;
                        break;
                    case 8:
                        m22 = value;
                        break;
                    default:
                        throw new IndexOutOfRangeException();
                }
            }
        }
    }
}
