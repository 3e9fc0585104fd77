/*
 * Compares quaternion payloads component by component. Two payloads are equal only when each of X,
 * Y, Z and W differs by less than the tolerance.
 */
using System;
using System.Collections.Generic;
using CalmeTro.NetworkServices.Payloads.Data;

namespace CalmeTro.NetworkServices.Payloads.Comparer
{
    public class QuaternionPayloadEqualityComparer : EqualityComparer<QuaternionPayload>
    {
        private readonly float m_Tolerance;

        /// <summary>
        /// The default tolerance is 0.001. The test is strict, so a tolerance of zero or below
        /// makes even identical payloads unequal.
        /// </summary>
        public QuaternionPayloadEqualityComparer(float tolerance = 0.001f)
        {
            m_Tolerance = tolerance;
        }

        /// <summary>
        /// With the default tolerance, X values of 0.5 and 0.5005 pass, but 0.5 and 0.502 fail. A
        /// null argument throws, because the components are read directly.
        /// </summary>
        public override bool Equals(QuaternionPayload x, QuaternionPayload y)
        {
            return
                Math.Abs(x.X - y.X) < m_Tolerance &&
                Math.Abs(x.Y - y.Y) < m_Tolerance &&
                Math.Abs(x.Z - y.Z) < m_Tolerance &&
                Math.Abs(x.W - y.W) < m_Tolerance;
        }

        public override int GetHashCode(QuaternionPayload obj)
        {
            // Equality is tolerance based, so only a constant hash stays consistent with it.
            return 0;
        }
    }
}
