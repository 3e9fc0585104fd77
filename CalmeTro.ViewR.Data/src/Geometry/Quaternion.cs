/*
 * Represents a rotation as a quaternion whose x, y and z fields form the imaginary part and w the
 * real part. Rotations are built from Euler angles in degrees or from an angle and an axis,
 * combined with the Hamilton product, applied to vectors, inverted, and turned back into degree
 * Euler angles by ToEuler. Equality through == and Equals tolerates per-component differences
 * below a shared static tolerance, while Compare takes its own inclusive tolerance.
 */
using System;

namespace CalmeTro.ViewR.Data.Geometry
{
    [Serializable]
    public struct Quaternion
    {
        /// <summary>
        /// Shared by == and Equals; a component difference must be strictly below this value to
        /// count as equal.
        /// </summary>
        private static float m_FloatEqualityTolerance = 0.0001f;

        public float x, y, z, w;

        /// <summary>
        /// Euclidean norm of all four components; a unit rotation has length 1.
        /// </summary>
        public float Length => (float)Math.Sqrt(x * x + y * y + z * z + w * w);

        public Quaternion(float pX, float pY, float pZ, float pW)
        {
            x = pX;
            y = pY;
            z = pZ;
            w = pW;
        }

        /// <summary>
        /// Takes the real part first, so w comes before the vector here, unlike the four-float
        /// constructor where w is last.
        /// </summary>
        public Quaternion(float pReal, Vector3 pImaginary)
        {
            w = pReal;
            x = pImaginary.x;
            y = pImaginary.y;
            z = pImaginary.z;
        }

        /// <summary>
        /// Angles are in degrees, and each output component mixes the half-angle sines and cosines
        /// of all three. Example: (90, 0, 0) has a 45° half angle on x, so sin = cos ≈ 0.7071 there
        /// and 0 and 1 for the others, giving x ≈ 0.7071, y = z = 0, w ≈ 0.7071; (0, 0, 0) gives
        /// identity.
        /// </summary>
        public Quaternion(float eulerX, float eulerY, float eulerZ)
        {
            float rotx = ConvertToRadians(eulerX);
            float roty = ConvertToRadians(eulerY);
            float rotz = ConvertToRadians(eulerZ);

            double cosineHalfRotX = Math.Cos(rotx / 2);
            double cosineHalfRotY = Math.Cos(roty / 2);
            double cosineHalfRotZ = Math.Cos(rotz / 2);

            double sineHalfRotX = Math.Sin(rotx / 2);
            double sineHalfRotY = Math.Sin(roty / 2);
            double sineHalfRotZ = Math.Sin(rotz / 2);

            this.x = (float)(sineHalfRotX * cosineHalfRotY * cosineHalfRotZ + cosineHalfRotX * sineHalfRotY * sineHalfRotZ);
            this.y = (float)(cosineHalfRotX * sineHalfRotY * cosineHalfRotZ - sineHalfRotX * cosineHalfRotY * sineHalfRotZ);
            this.z = (float)(cosineHalfRotX * cosineHalfRotY * sineHalfRotZ + sineHalfRotX * sineHalfRotY * cosineHalfRotZ);
            this.w = (float)(cosineHalfRotX * cosineHalfRotY * cosineHalfRotZ - sineHalfRotX * sineHalfRotY * sineHalfRotZ);
        }

        public Vector3 GetImaginaryPart()
        {
            return new Vector3(x, y, z);
        }

        public float GetRealPart()
        {
            return w;
        }

        /// <summary>
        /// Normalizes first and then conjugates, so the result has unit length; a zero quaternion
        /// normalizes to identity, which this then returns.
        /// </summary>
        public Quaternion Inverse()
        {
            return Normalize().Conjungate();
        }

        /// <summary>
        /// Keeps w and negates x, y and z.
        /// </summary>
        public Quaternion Conjungate()
        {
            return new Quaternion(w, GetImaginaryPart() * -1f);
        }

        /// <summary>
        /// Divides each component by Length through one reciprocal multiply; a zero length would
        /// divide by zero, so identity is returned instead.
        /// </summary>
        public Quaternion Normalize()
        {
            float lenght = Length;
            if (lenght == 0f)
            {
                return Identity();
            }
            else
            {
                lenght = 1f / lenght;
                return new Quaternion()
                {
                    x = x * lenght,
                    y = y * lenght,
                    z = z * lenght,
                    w = w * lenght,
                };
            }
        }

        /// <summary>
        /// Returns angles in degrees. Example: (0.7071, 0, 0, 0.7071) gives test = 0, then x =
        /// atan2(1, 0) = 90° and y = z = 0.
        /// </summary>
        public Vector3 ToEuler()
        {
            var rotEuler = new Vector3();

            var ww = w * w;
            var xx = x * x;
            var yy = y * y;
            var zz = z * z;

            var unit = xx + yy + zz + ww;
            var test = x * z + y * w;
            // Scaling the threshold by unit lets non-unit quaternions reach the same branches.
            // Just under half the squared length means the y angle is at a pole: it is pinned to
            // ±90°, x takes the whole twist as 2·atan2(x, w), and z is set to 0.
            if (test > 0.499995f * unit)
            {
                rotEuler.x = ConvertToDegree(2f * (float)Math.Atan2(x, w));
                rotEuler.y = ConvertToDegree((float)Math.PI / 2f);
                rotEuler.z = 0f;
            }
            else if (test < -0.499995f * unit)
            {
                rotEuler.x = ConvertToDegree(2f * (float)Math.Atan2(x, w));
                rotEuler.y = ConvertToDegree((float)-Math.PI / 2f);
                rotEuler.z = 0f;
            }
            else
            {
                rotEuler.x = ConvertToDegree((float)Math.Atan2(-2f * (y * z - w * x), ww - xx - yy + zz));
                rotEuler.y = ConvertToDegree((float)Math.Asin(2f * (x * z + w * y)));
                rotEuler.z = ConvertToDegree((float)Math.Atan2(-2f * (x * y - w * z), ww + xx - yy - zz));
            }
            return rotEuler;
        }

        /// <summary>
        /// Four-component dot product; two identical unit quaternions give 1.
        /// </summary>
        public static float Dot(Quaternion a, Quaternion b)
        {
            return a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w;
        }

        public static Quaternion Identity()
        {
            return new Quaternion(0f, 0f, 0f, 1f);
        }

        /// <summary>
        /// Accepts a difference up to and including tolerance, unlike ==, which needs a strictly
        /// smaller difference than the fixed shared value.
        /// </summary>
        public static bool Compare(Quaternion quat1, Quaternion quat2, float tolerance = 0.0001f)
        {
            var diff = new Quaternion(quat1.w - quat2.w, quat1.GetImaginaryPart() - quat2.GetImaginaryPart());
            return Math.Abs(diff.w) <= tolerance && Math.Abs(diff.x) <= tolerance && Math.Abs(diff.y) <= tolerance && Math.Abs(diff.z) <= tolerance;
        }

        /// <summary>
        /// Divides all four components by the scalar; a pR of 0 follows float division and yields
        /// infinities or NaN.
        /// </summary>
        public static Quaternion operator /(Quaternion pL, float pR)
        {
            return new Quaternion()
            {
                w = pL.w / pR,
                x = pL.x / pR,
                y = pL.y / pR,
                z = pL.z / pR,
            };
        }

        /// <summary>
        /// Hamilton product; the order matters, since pL * pR in general differs from pR * pL.
        /// </summary>
        public static Quaternion operator *(Quaternion pL, Quaternion pR)
        {
            float pL_x = pL.x;
            float pL_y = pL.y;
            float pL_z = pL.z;
            float pL_w = pL.w;
            float pR_x = pR.x;
            float pR_y = pR.y;
            float pR_z = pR.z;
            float pR_w = pR.w;
            return new Quaternion()
            {
                x = pL_x * pR_w + pL_w * pR_x + pL_y * pR_z - pL_z * pR_y,
                y = pL_y * pR_w + pL_w * pR_y + pL_z * pR_x - pL_x * pR_z,
                z = pL_z * pR_w + pL_w * pR_z + pL_x * pR_y - pL_y * pR_x,
                w = pL_w * pR_w - pL_x * pR_x - pL_y * pR_y - pL_z * pR_z
            };
        }

        /// <summary>
        /// Sums three terms in the form 2(u·v)u + (w² − u·u)v + 2w(u×v), with u the imaginary part
        /// and v the input; a pure rotation of v needs a unit quaternion, otherwise v is also
        /// scaled.
        /// </summary>
        public static Vector3 operator *(Quaternion pL, Vector3 vec)
        {
            Vector3 vector3 = Vector3.Zero;
            Vector3 vectorA = new Vector3(pL.x, pL.y, pL.z);
            Vector3 vectorB = new Vector3(vec.x, vec.y, vec.z);
            float pW = pL.w;
            vector3 += vectorA * (2f * (vectorA * vectorB));
            vector3 += vectorB * ((pW * pW) - (vectorA * vectorA));
            vector3 += Vector3.Cross(vectorA, vectorB) * (2f * pW);
            return vector3;
        }

        /// <summary>
        /// Each component must differ by strictly less than m_FloatEqualityTolerance; != is the
        /// exact negation.
        /// </summary>
        public static bool operator ==(Quaternion left, Quaternion right)
        {
            return
                Math.Abs(left.w - right.w) < m_FloatEqualityTolerance &&
                Math.Abs(left.x - right.x) < m_FloatEqualityTolerance &&
                Math.Abs(left.y - right.y) < m_FloatEqualityTolerance &&
                Math.Abs(left.z - right.z) < m_FloatEqualityTolerance;
        }

        public static bool operator !=(Quaternion left, Quaternion right)
        {
            return !(left == right);
        }

        /// <summary>
        /// The angle is in degrees and halved. Example: 180° about (0, 1, 0) gives sin 90° = 1 and
        /// cos 90° ≈ 0, so (0, 1, 0, ~0). The axis is used as given, so the result has unit length
        /// only when the axis does.
        /// </summary>
        public static Quaternion EulerAngleAxis(float angle, Vector3 axis)
        {
            var angleInRad = Math.PI * angle / 180.0 / 2.0;
            var sinAngle = Math.Sin(angleInRad);
            return new Quaternion()
            {
                x = (float)(axis.x * sinAngle),
                y = (float)(axis.y * sinAngle),
                z = (float)(axis.z * sinAngle),
                w = (float)Math.Cos(angleInRad),
            };
        }

        public override string ToString()
        {
            return $"({x}, {y}, {z}, {w})";
        }

        /// <summary>
        /// Same strict tolerance as ==; any object that is not a Quaternion, including null, gives
        /// false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is Quaternion))
            {
                return false;
            }

            var quaternion = (Quaternion)obj;
            return
                Math.Abs(x - quaternion.x) < m_FloatEqualityTolerance &&
                Math.Abs(y - quaternion.y) < m_FloatEqualityTolerance &&
                Math.Abs(z - quaternion.z) < m_FloatEqualityTolerance &&
                Math.Abs(w - quaternion.w) < m_FloatEqualityTolerance;
        }

        public override int GetHashCode()
        {
            var hashCode = -1743314642;
            hashCode = hashCode * -1521134295 + x.GetHashCode();
            hashCode = hashCode * -1521134295 + y.GetHashCode();
            hashCode = hashCode * -1521134295 + z.GetHashCode();
            hashCode = hashCode * -1521134295 + w.GetHashCode();
            return hashCode;
        }
        /// <summary>
        /// Degree and radian helpers used by the Euler constructor and ToEuler.
        /// </summary>
        private static float ConvertToRadians(float angle) => (float)Math.PI / 180f * angle;

        private static float ConvertToDegree(float angle) => (float)(angle * (180 / Math.PI));

        /// <summary>
        /// Wraps each of the three angles through NormalizeAngle.
        /// </summary>
        private Vector3 NormalizeAngles(Vector3 angles)
        {
            angles.x = NormalizeAngle(angles.x);
            angles.y = NormalizeAngle(angles.y);
            angles.z = NormalizeAngle(angles.z);
            return angles;
        }

        /// <summary>
        /// Shifts by whole turns until the angle lies in [0, 360]; 360 itself stays, because only
        /// values above it are reduced. Example: 725 becomes 5 and −30 becomes 330.
        /// </summary>
        private float NormalizeAngle(float angle)
        {
            while (angle > 360)
                angle -= 360;
            while (angle < 0)
                angle += 360;

            return angle;
        }
    }
}
