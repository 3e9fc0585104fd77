/*
 * Two-component float vector with public X and Y fields, componentwise addition and subtraction,
 * and scaling by a float on the right side only. Zero is a method that returns a new (0, 0).
 */
using System;

namespace CalmeTro.ViewR.Data.Geometry
{
    [Serializable]
    public struct Vector2
    {
        public float X;
        public float Y;

        public Vector2(float pX, float pY)
        {
            X = pX;
            Y = pY;
        }

        public static Vector2 Zero()
        {
            return new Vector2(0f, 0f);
        }

        public static Vector2 operator *(Vector2 pL, float pR)
        {
            return new Vector2(pL.X * pR, pL.Y * pR);
        }

        public static Vector2 operator +(Vector2 pL, Vector2 pR)
        {
            return new Vector2()
            {
                X = pL.X + pR.X,
                Y = pL.Y + pR.Y,
            };
        }

        public static Vector2 operator -(Vector2 pL, Vector2 pR)
        {
            return new Vector2()
            {
                X = pL.X - pR.X,
                Y = pL.Y - pR.Y,
            };
        }

        public override string ToString()
        {
            // Formats as (X/Y) with a slash, unlike Quaternion's comma-separated form.
            return $"({X}/{Y})";
        }
    }
}
