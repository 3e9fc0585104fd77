/*
 * Flattens 3D vectors into one float sequence, three values per vector, in input order.
 */
using System.Collections.Generic;
using System.Linq;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.Common.Geometry.Helper
{
    public static class Vector3Helper
    {
        public static IEnumerable<float> FlattenVector3sToFloatArray(IEnumerable<Vector3> vector3s)
        {
            return vector3s.SelectMany(Vector3ToArray);
        }

        /// <summary>
        /// The order x, y, z fixes the output layout; for example, (1,2,3),(4,5,6) yields
        /// 1,2,3,4,5,6.
        /// </summary>
        private static float[] Vector3ToArray(Vector3 vec)
        {
            return new[] { vec.x, vec.y, vec.z };
        }
    }
}
