/*
 * Flattens 2D vectors into one float sequence, two values per vector, in input order.
 */
using System.Collections.Generic;
using System.Linq;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.Common.Geometry.Helper
{
    public static class Vector2Flatter
    {
        /// <summary>
        /// Evaluation is deferred until enumerated; for example, (1,2),(3,4) yields 1,2,3,4.
        /// </summary>
        public static IEnumerable<float> FlattVector2s(IEnumerable<Vector2> vector2s)
        {
            return vector2s.SelectMany(Vector2ToArray);
        }

        private static float[] Vector2ToArray(Vector2 vector)
        {
            return new[] { vector.X, vector.Y };
        }
    }
}
