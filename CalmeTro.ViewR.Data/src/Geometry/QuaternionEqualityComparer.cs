/*
 * Compares quaternions as rotations within a tolerance rather than component by component.
 */
using CalmeTro.ViewR.Data.Geometry;

using System;
using System.Collections.Generic;

namespace CalmeTro.ViewR.Data.Geometry
{
    public class QuaternionEqualityComparer : IEqualityComparer<Quaternion>
    {
        private readonly double AllowedError;
        public QuaternionEqualityComparer(float allowedError = 1E-05f){
            this.AllowedError = allowedError;
        }

        public bool Equals(Quaternion expected, Quaternion actual)
        {
            // q and -q describe the same rotation, hence the absolute value. With the default of
            // 1E-05, the dot product must exceed 0.99999 in magnitude, which assumes unit-length
            // inputs.
            var quaternionDotProduct = Quaternion.Dot(expected, actual);
            return Math.Abs(quaternionDotProduct) > (1 - AllowedError);
        }

        public int GetHashCode(Quaternion obj)
        {
            // A constant hash keeps the rule that equal items hash alike, which real hashes cannot
            // do under a tolerance-based equality. Hashed collections then fall back to comparing
            // every item.
            return 0;
        }

    }
}
