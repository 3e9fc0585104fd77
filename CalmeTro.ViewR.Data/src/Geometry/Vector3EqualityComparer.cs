/*
 * Treats two Vector3 values as equal when each component differs by at most the tolerance, by
 * default 0.0001.
 */
using System;
using System.Collections.Generic;

namespace CalmeTro.ViewR.Data.Geometry
{
    public class Vector3EqualityComparer : IEqualityComparer<Vector3>
    {
        private readonly float m_Tolerance;

        public Vector3EqualityComparer(float tolerance = 0.0001f)
        {
            m_Tolerance = tolerance;
        }

        public bool Equals(Vector3 x, Vector3 y)
        {
            var diff = x - y;
            return Math.Abs(diff.x) <= m_Tolerance && Math.Abs(diff.y) <= m_Tolerance && Math.Abs(diff.z) <= m_Tolerance;
        }

        /// <summary>
        /// A constant 0 keeps vectors that Equals accepts on equal hash codes, as the interface
        /// requires.
        /// </summary>
        public int GetHashCode(Vector3 obj)
        {
            return 0;
        }
    }
}
