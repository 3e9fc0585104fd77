/*
 * An RGB color made of three float channels. It has exact channel-by-channel equality and an
 * ordering that sorts by red, then green, then blue.
 */
using System;

namespace CalmeTro.ViewR.Data.Geometry
{
    [Serializable]
    public struct Color : IComparable<Color>
    {
        public float Red;
        public float Green;
        public float Blue;

        public Color(float pRed, float pGreen, float pBlue)
        {
            Red = pRed;
            Green = pGreen;
            Blue = pBlue;
        }

		/// <summary>
		/// Black and White build a fresh value on each access.
		/// </summary>
		public static Color Black => new Color(0, 0, 0);

		public static Color White => new Color(1, 1, 1);
					
        public override bool Equals(object obj)
        {
            var inputColor = (Color)obj;
            if (Red == inputColor.Red && Green == inputColor.Green && Blue == inputColor.Blue)
                return true;

            return false;
        }

        public static bool operator ==(Color color1, Color color2)
        {
            // Equality is exact float comparison, so values that differ only by rounding count as
            // different.
            if (color1.Red == color2.Red && color1.Green == color2.Green && color1.Blue == color2.Blue)
                return true;

            return false;
        }

        public static bool operator !=(Color color1, Color color2)
        {
            if (color1.Red == color2.Red && color1.Green == color2.Green && color1.Blue == color2.Blue)
                return false;

            return true;
        }

        public int CompareTo(Color other)
        {
            // Example: comparing (0.5,0,1) with (0.5,0.2,0) ties on red, then green 0 < 0.2 gives
            // a negative result, and blue is never reached.
            var validSoFar = Red.CompareTo(other.Red);
            if (validSoFar != 0)
                return validSoFar;

            validSoFar = Green.CompareTo(other.Green);
            if (validSoFar != 0)
                return validSoFar;

            return Blue.CompareTo(other.Blue);
        }
    }
}
