/*
 * Unpacks an integer color whose lowest byte is red, whose next byte is green and whose remaining
 * high part is blue.
 */
using CalmeTro.ViewR.Data.Geometry;
using Traversal.Interfaces;
using System;

namespace Traversal
{
    public class MyConverter : IMyConverter
    {
        public Vector3 ConvertIntRgb(int colorVal)
        {
            // Example: 197121 = 3·65536 + 2·256 + 1 gives blue 3, green 2 and red 1.
            int blue = colorVal / (int)Math.Pow(2, 16);
            int green = (colorVal - (blue * (int)Math.Pow(2, 16))) / (int)(Math.Pow(2, 8));
            int red = (colorVal - (blue * (int)Math.Pow(2, 16))) - (green * (int)Math.Pow(2, 8));

            return new Vector3(red, green, blue);
        }
    }
}
