// Stands in for TinySpline's C# binding (BSpline, BSplineType, DeBoorNet): a B-spline of any degree
// and dimension whose control points and knots can be read and set, evaluated with de Boor's
// algorithm. Only the members ViewR's 049 calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace TinySpline
{
    /// <summary>How the constructor lays out the knot vector (all in the domain [0, 1]).</summary>
    public enum BSplineType
    {
        /// <summary>Knots evenly spaced, with deg + 1 equal knots at either end: the curve starts at the first control point and ends at the last.</summary>
        clampedUniform_BSplineType,
        /// <summary>Knots evenly spaced over the whole vector: the curve does not touch its end points.</summary>
        unclampedUniform_BSplineType,
        /// <summary>Knots only need to be non-decreasing and are meant to be set by the caller; laid out evenly until then.</summary>
        ndm_BSplineType
    }

    /// <summary>The result of an evaluation: the point on the curve, with dim values.</summary>
    public class DeBoorNet
    {
        internal DeBoorNet(float u, float[] result) { this.u = u; this.result = result; }
        public float u { get; }
        public IList<float> result { get; }
    }

    public class BSpline
    {
        const float Epsilon = 1e-5f;
        float[] m_Ctrlp;
        float[] m_Knots;

        public BSpline(uint deg, uint dim, uint nCtrlp, BSplineType type)
        {
            if (dim < 1) throw new ArgumentException("The dimension must be at least 1.", nameof(dim));
            if (deg >= nCtrlp) throw new ArgumentException("The degree must be less than the number of control points.", nameof(deg));
            this.deg = deg;
            this.dim = dim;
            m_Ctrlp = new float[nCtrlp * dim];
            m_Knots = UniformKnots((int)deg, (int)nCtrlp, type == BSplineType.clampedUniform_BSplineType);
        }

        public uint deg { get; }
        public uint dim { get; }
        int Count => m_Ctrlp.Length / (int)dim;

        /// <summary>The control points, dim values each, one after the other (a copy).</summary>
        public IList<float> ctrlp
        {
            get => m_Ctrlp.ToList();
            set
            {
                if (value == null || value.Count != m_Ctrlp.Length)
                    throw new ArgumentException($"Expected {m_Ctrlp.Length} control point values.", nameof(value));
                m_Ctrlp = value.ToArray();
            }
        }

        /// <summary>The knot vector, number of control points + deg + 1 non-decreasing values (a copy).</summary>
        public IList<float> knots
        {
            get => m_Knots.ToList();
            set
            {
                if (value == null || value.Count != m_Knots.Length)
                    throw new ArgumentException($"Expected {m_Knots.Length} knots.", nameof(value));
                for (int i = 1; i < value.Count; i++)
                    if (value[i] < value[i - 1]) throw new ArgumentException("Knots must be non-decreasing.", nameof(value));
                m_Knots = value.ToArray();
            }
        }

        /// <summary>The point at u, which must lie in the domain [knots[deg], knots[count]].</summary>
        public DeBoorNet evaluate(float u)
        {
            int p = (int)deg, n = Count, d = (int)dim;
            float min = m_Knots[p], max = m_Knots[n];
            if (u < min - Epsilon || u > max + Epsilon)
                throw new ArgumentOutOfRangeException(nameof(u), u, $"u is outside the domain [{min}, {max}].");
            u = Math.Min(Math.Max(u, min), max);

            // Span k with knots[k] <= u < knots[k + 1]; at the domain's end the last non-empty span.
            int k = p;
            while (k < n - 1 && u >= m_Knots[k + 1]) k++;

            // de Boor: the p + 1 control points of the span, blended p times.
            var points = new float[p + 1, d];
            for (int j = 0; j <= p; j++)
                for (int c = 0; c < d; c++) points[j, c] = m_Ctrlp[(k - p + j) * d + c];
            for (int r = 1; r <= p; r++)
            {
                for (int j = p; j >= r; j--)
                {
                    int i = k - p + j;
                    float den = m_Knots[i + p - r + 1] - m_Knots[i];
                    float a = den == 0f ? 0f : (u - m_Knots[i]) / den;
                    for (int c = 0; c < d; c++) points[j, c] = (1f - a) * points[j - 1, c] + a * points[j, c];
                }
            }
            var result = new float[d];
            for (int c = 0; c < d; c++) result[c] = points[p, c];
            return new DeBoorNet(u, result);
        }

        static float[] UniformKnots(int p, int n, bool clamped)
        {
            int m = n + p + 1;
            var k = new float[m];
            for (int i = 0; i < m; i++)
            {
                if (!clamped) k[i] = (float)i / (m - 1);
                else if (i <= p) k[i] = 0f;
                else if (i >= n) k[i] = 1f;
                else k[i] = (float)(i - p) / (n - p);
            }
            return k;
        }
    }
}
