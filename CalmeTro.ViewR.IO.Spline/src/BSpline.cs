/*
 * Wraps a TinySpline B-spline so the rest of the viewer can build it from SplineData, read and
 * write knots and weighted control points, and sample it as 3D points. Control points are kept in
 * TinySpline's flat float list: for each point, its first dim-1 coordinates are multiplied by its
 * weight, and the weight itself is added last. GetControlPoints and Evaluate reverse this by
 * dividing by the weight. GetPoints walks the knot range with a step set by Discretization and
 * calls Evaluate for each sample.
 */
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Data.Spline;
using CalmeTro.Logger;
using System;
using System.Collections.Generic;
using System.Linq;
using TinySpline;

namespace CalmeTro.ViewR.IO.Spline
{
    /// <summary>
    /// This is an adapter for the TinySpline.BSpline class.
    /// It adds Dimension and Discretization properties.
    /// </summary>
    public class BSpline : IBSpline
    {
        /// <summary>
        /// The underlying TinySpline object; every property and method reads from or writes to it
        /// directly.
        /// </summary>
        private TinySpline.BSpline m_tinyBSpline;
        /// <summary>
        /// Rebuilt on each GetControlPoints call and returned as a copy, so edits to the returned
        /// array do not reach the spline.
        /// </summary>
        private List<ControlPoint> m_controlPoints;

        public TinySpline.BSpline TinyBSpline
        {
            get { return m_tinyBSpline; }
        }

        public float[] Knots
        {
            get { return m_tinyBSpline.knots.ToArray(); }
            set { m_tinyBSpline.knots = value; }
        }
        /// <summary>
        /// Each get decodes a new array from the flat list. Each set re-encodes the whole list, so
        /// changing a single point means writing back the full array.
        /// </summary>
        public ControlPoint[] ControlPoints 
        { 
            get 
            {
                return GetControlPoints();
            }
            set
            {
                SetControlPoints(value.ToList());
            }
        }
        public int Degree { get { return (int)m_tinyBSpline.deg; } }
        public int Dimension { get { return (int)m_tinyBSpline.dim; } }
        /// <summary>
        /// Number of steps GetPoints uses across the full knot span; with the default of 100 the
        /// step is one hundredth of the last knot minus the first.
        /// </summary>
        public int Discretization { get; set; } = 100;

        public BSpline(TinySpline.BSpline tinySpline)
        {
            m_tinyBSpline = tinySpline;
        }

        public BSpline(int degree, int dimension, int cntrlPointAmount, SplineType splineType = SplineType.BSpline)
        {
            m_tinyBSpline = new TinySpline.BSpline((uint)degree, (uint)dimension, (uint)cntrlPointAmount, GetTinySplineBezierType(splineType));          
        }

        /// <summary>
        /// The order matters: the constructor creates the curve with the right degree, dimension
        /// and point count, the control points then replace the generated ones, and the given knots
        /// replace the generated knot vector last.
        /// </summary>
        public BSpline(SplineData splineData)
        {
            m_tinyBSpline = new TinySpline.BSpline((uint)splineData.Degree, (uint)splineData.Dimension, (uint)splineData.ControlPoints.Length, GetTinySplineBezierType(splineData.SplineType));
            SetControlPoints(splineData.ControlPoints.ToList());
            m_tinyBSpline.knots = splineData.Knots;
        }

        /// <summary>
        /// Evaluates at parameter u and divides by the fourth component when it exists and is
        /// positive. For example, a result of (2,4,6,2) gives (1,2,3). Any exception is logged and
        /// a default-constructed Vector3 is returned, so callers never see the error.
        /// </summary>
        public Vector3 Evaluate(float u)
        {
            try
            {
                var result = m_tinyBSpline.evaluate(u).result.ToList();
                var divWeightFactor = result.Count > 3 && result[3] > 0 ? 1 / result[3] : 1;
                return new Vector3(result[0] * divWeightFactor, result[1] * divWeightFactor, result[2] * divWeightFactor);
            }
            catch (Exception e)
            {
                SmartLog.Log(e.Message, SmartLog.LoggingLevel.ERROR);
                return new Vector3();
            }
        }

        /// <summary>
        /// Samples only between the knot at index deg and the knot at index count-deg. For the mock
        /// spline's 19 knots at degree 3, that is knots[3]=0 to knots[16]=1 with step
        /// (1-0)/100=0.01. The loop therefore evaluates 0, 0.01, 0.02 and so on while i stays at or
        /// below 1.
        /// </summary>
        public Vector3[] GetPoints()
        {
            var knotsCount = m_tinyBSpline.knots.Count;
            SmartLog.UserInfo("Degree:" + m_tinyBSpline.deg);
            var startKnot = m_tinyBSpline.knots[(int)(m_tinyBSpline.deg)];
            var endKnot = m_tinyBSpline.knots[knotsCount - (int)(m_tinyBSpline.deg)];
            var points = new List<Vector3>();


            // If Discretization is 0, float division gives infinity, so the loop adds only the
            // start point.
            var range = (m_tinyBSpline.knots[knotsCount - 1] - m_tinyBSpline.knots[0]) / Discretization;
            for (var i = startKnot; i <= endKnot; i += range)
            {
                points.Add(this.Evaluate(i));
            }
            return points.ToArray();

        }

        /// <summary>
        /// Bezier maps to TinySpline's unclamped uniform type and Natural to its ndm type. BSpline
        /// and any other value map to clamped uniform.
        /// </summary>
        TinySpline.BSplineType GetTinySplineBezierType(SplineType bSplineType)
        {
            BSplineType retVal = BSplineType.clampedUniform_BSplineType;
            switch (bSplineType)
            {
                case SplineType.Bezier:
                    retVal = BSplineType.unclampedUniform_BSplineType;
                    break;
                case SplineType.Natural:
                    retVal = BSplineType.ndm_BSplineType;
                    break;
                case SplineType.BSpline:
                default:
                    retVal = BSplineType.clampedUniform_BSplineType;
                    break;
            }
            return retVal;
        }

        private ControlPoint[] GetControlPoints()
        {
            m_controlPoints = new List<ControlPoint>();

            // The loop steps one control point (dim floats) at a time.
            for (int i = 0; i < m_tinyBSpline.ctrlp.Count; i += (int)m_tinyBSpline.dim)
            {
                // With more than three components, the fourth float is the weight. The coordinates
                // are divided by it to undo the weighting from SetControlPoints, and a
                // non-positive weight leaves them unchanged. For example, stored (2,4,6,2) decodes
                // to (1,2,3) with weight 2.
                if (m_tinyBSpline.dim > 3)
                {
                    var weight = m_tinyBSpline.ctrlp[i + 3];
                    var divWeight = weight > 0 ? 1 / weight : 1;
                    m_controlPoints.Add(new ControlPoint(m_tinyBSpline.ctrlp[i] * divWeight, m_tinyBSpline.ctrlp[i + 1] * divWeight, m_tinyBSpline.ctrlp[i + 2] * divWeight, weight));
                }
                else
                {
                    // With three or fewer components there is no stored weight, so the point gets
                    // weight 1.
                    m_controlPoints.Add(new ControlPoint(m_tinyBSpline.ctrlp[i], m_tinyBSpline.ctrlp[i + 1], m_tinyBSpline.ctrlp[i + 2], 1f));
                }

            }

            return m_controlPoints.ToArray();
        }

        /// <summary>
        /// Writes dim-1 weighted coordinates and then the weight for each point. At dim 4, the
        /// point (1,2,3) with weight 2 becomes 2,4,6,2.
        /// </summary>
        private void SetControlPoints(List<ControlPoint> controlPoints)
        {
            var result = new List<float>();
            for (int i = 0; i < controlPoints.Count; ++i)
            {
                for (uint j = 0; j < m_tinyBSpline.dim - 1; ++j)
                {
                    result.Add(controlPoints[i][(int)j] * controlPoints[i].weight);
                }
                result.Add(controlPoints[i].weight);
            }
            m_tinyBSpline.ctrlp = result;
        }

    }
}
