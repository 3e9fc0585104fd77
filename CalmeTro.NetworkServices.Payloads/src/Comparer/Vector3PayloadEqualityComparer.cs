/*
 * Compares three-component vector payloads within a tolerance. Two payloads are equal only when
 * each of X, Y and Z differs by less than it.
 */
using System;
using System.Collections.Generic;
using CalmeTro.NetworkServices.Payloads.Data;

namespace CalmeTro.NetworkServices.Payloads.Comparer
{
    public class Vector3PayloadEqualityComparer : EqualityComparer<Vector3Payload>
    {
        private readonly float m_Tolerance;

        /// <summary>
        /// The default of 0.0001 is ten times tighter than the quaternion comparer's default. The
        /// test is strict, so a tolerance of zero makes nothing equal.
        /// </summary>
        public Vector3PayloadEqualityComparer(float tolerance = 0.0001f)
        {
            m_Tolerance = tolerance;
        }

        /// <summary>
        /// This equality isn't transitive. With the default tolerance, 0 and 0.00006 are equal, and
        /// so are 0.00006 and 0.00012, but 0 and 0.00012 are not.
        /// </summary>
        public override bool Equals(Vector3Payload x, Vector3Payload y)
        {
            return
                Math.Abs(x.X - y.X) < m_Tolerance &&
                Math.Abs(x.Y - y.Y) < m_Tolerance &&
                Math.Abs(x.Z - y.Z) < m_Tolerance;
        }

        public override int GetHashCode(Vector3Payload obj)
        {
            // Equality is tolerance based, so only a constant hash stays consistent with it.
            return 0;
        }
    }
}
