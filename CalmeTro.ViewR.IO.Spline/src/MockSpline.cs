/*
 * Builds a fixed test spline when the component starts. It fills 15 control points, all with
 * weight 1, and a 19-entry knot vector, wraps them in SplineData and a SplineComponent, and
 * attaches that component to a new Node named "Spline" at local position (1,1,1).
 */
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.Data.Spline;
using CalmeTro.ViewR.Utils;
using System.Collections.Generic;
using UnityEngine;
using Vector3 = CalmeTro.ViewR.Data.Geometry.Vector3;

namespace CalmeTro.ViewR.IO.Spline
{
    public class MockSpline : MonoBehaviour
    {
        //spline space
        List<ControlPoint> m_ControlPoints;
        /// <summary>
        /// There are four leading 0s and four trailing 1s, and the count matches 15 control points
        /// at degree 3 (15 + 3 + 1 = 19).
        /// </summary>
        float[] m_Knots;

        void Start()
        {
            // This must run first, because SplineData is built from the fields it fills.
            SetMockSplineControlPoints();
            var splineData = new SplineData(m_ControlPoints.ToArray(), m_Knots, 3, 4);

            var splineComponent = new SplineComponent
            {
                SplineData = splineData
            };
            var node = new Node() { Name = "Spline", LocalPosition = new Vector3(1f, 1f, 1f) };
            node.Components.Add(splineComponent);
        }

        void SetMockSplineControlPoints()
        {
            // Every weight is 1, so BSpline stores these coordinates unchanged next to a weight of
            // 1.
            m_ControlPoints = new List<ControlPoint>()
            {
                new ControlPoint(-3.59f, 3.624f, 0f, 1f),
                new ControlPoint(-8.491f, 0.449f, 0f, 1f),
                new ControlPoint(-5.937f, -2.313f, 0f, 1f),
                new ControlPoint(-2.727f, -0.518f, 0f, 1f),
                new ControlPoint(-2.176f, 6.281f, -3.785f, 1f),
                new ControlPoint(-2.031f, 0f, -0.642f, 1f),
                new ControlPoint(-1.026f, -0.043f, -4.774f, 1f),
                new ControlPoint(-0.585f, 5.768f, -2.582f, 1f),
                new ControlPoint(0f, 1.83f, -0.394f, 1f),
                new ControlPoint(0.265f, -0.833f, -1.934f, 1f),
                new ControlPoint(6.927f, -1.126f, -0.398f, 1f),
                new ControlPoint(1.425f, -0.976f, -0.983f, 1f),
                new ControlPoint(2.628f, 5.297f, -3.445f, 1f),
                new ControlPoint(5.117f, 4.652f, -3.477f, 1f),
                new ControlPoint(4.94f, 2.89f, -0.005f, 1f)
            };

            m_Knots = new float[]{
                0f,
                0f,
                0f,
                0f,
                0.222f,
                0.278f,
                0.333f,
                0.389f,
                0.444f,
                0.5f,
                0.556f,
                0.611f,
                0.667f,
                0.722f,
                0.778f,
                1f,
                1f,
                1f,
                1f
            };
        }
    }
}
