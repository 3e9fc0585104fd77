/*
 * Holds the data for a spline: control points carrying x, y, z and a weight, a knot vector,
 * degree, dimension, a sample count and a line width. The constructor validates the counts and
 * throws SplineInvalidDataException on the first rule broken. It then replaces near-zero weights
 * with 1 and rebuilds the knot vector as clamped and uniform on 0 to 1. The knots passed in are
 * only checked for length, and their values are not kept.
 */
using CalmeTro.ViewR.Data.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace CalmeTro.ViewR.Data.Spline
{
    [Serializable]
    public struct ControlPoint
    {
        /// <summary>
        /// This is a struct, so changes made to a copy, such as one read out of a list, do not
        /// reach the stored point. Array elements can be changed in place.
        /// </summary>
        public float x, y, z, weight;

        public ControlPoint(float pX, float pY, float pZ, float pWeight)
        {
            this.x = pX;
            this.y = pY;
            this.z = pZ;
            this.weight = pWeight;
        }

        /// <param name="position">Desired position</param>
        public void SetPosition(Vector3 position)
        {
            // Only the position changes, and the weight stays as it was.
            this.x = position.x;
            this.y = position.y;
            this.z = position.z;
        }

        public Vector3 GetPosition()
        {
            return new Vector3(this.x, this.y, this.z);
        }

        public float this[int index]
        {
            get
            {
                switch (index)
                {
                    case 0:
                        return this.x;
                    case 1:
                        return this.y;
                    case 2:
                        return this.z;
                    case 3:
                        return this.weight;
                    // Indices other than 0 to 3 fall back to x instead of throwing.
                    default:
                        return this.x;
                }
            }
        }
    }

    public class SplineData
    {
        private ControlPoint[] m_controlPoints;
        public ControlPoint[] ControlPoints
        {
            get { return m_controlPoints; }
            set { this.m_controlPoints = value; }
        }

        private float[] m_knots;
        public float[] Knots
        {
            get { return m_knots; }
            set { this.m_knots = value; }
        }

        private int m_degree;
        public int Degree
        {
            get { return m_degree; }
            set { this.m_degree = value; }
        }

        private int m_dimension;
        public int Dimension
        {
            get { return m_dimension; }
            set { this.m_dimension = value; }
        }

        private int m_pointAmount;
        public int PointAmount
        {
            get { return m_pointAmount; }
            set { this.m_pointAmount = value; }
        }

        private float m_lineWidth = 0.5f;
        public float LineWidth
        {
            get { return m_lineWidth; }
            set { this.m_lineWidth = value; }
        }

        private SplineType m_splineType = SplineType.CLAMPED;

        public SplineType SplineType
        {
            get { return this.m_splineType; }
            set { this.m_splineType = value; }
        }


        /// <summary>
        /// The checks run in the order degree, control-point count, knot count. Each either returns
        /// true or throws, so the body runs only when all three pass. Example: 5 control points
        /// with degree 2 need exactly 8 knots.
        /// </summary>
        public SplineData(ControlPoint[] controlPoints, float[] knots, int degree, int dimension, int pointAmount = 100, SplineType splineType = SplineType.CLAMPED)
        {
            if (IsDegreeValid(degree, controlPoints.Length) && 
                IsControlPointsAmountValid(controlPoints.Length, degree) && 
                IsKnotPointsAmountValid(knots.Length, controlPoints.Length, degree))
            {
                // CheckWeight edits the caller's array in place and keeps that same array. So the
                // caller sees the adjusted weights, and any later edits the caller makes show up
                // here.
                this.m_controlPoints = CheckWeight(controlPoints);
                this.m_degree = degree;
                this.m_dimension = dimension;
                this.m_splineType = splineType;
                this.m_pointAmount = pointAmount;
                // The knots are rebuilt from the control-point count and the degree, so the knot
                // values passed in are discarded.
                this.m_knots = RecalculateKnots();
            }
        }

        /// <summary>
        /// Control points carry x, y, z and the weight, so the dimension is 4, as the other callers pass.
        /// </summary>
        public SplineData(ControlPoint[] controlPoints, float[] knots, int degree) : this(controlPoints, knots, degree, 4)
        {
        }

        private bool IsKnotPointsAmountValid(int knotAmount, int ctrlPointAmount, int degree)
        {
            if (knotAmount == ctrlPointAmount + degree + 1)
                return true;
            else
                throw new SplineInvalidDataException("Knots-Length must be equal to ControlPoints-Length + degree + 1");
        }

        private bool IsControlPointsAmountValid(int ctrlPointAmount, int degree)
        {
            // This is already implied by the degree check, which requires the degree to be below
            // the control-point count.
            if (ctrlPointAmount >= degree + 1)
                return true;
            else
                throw new SplineInvalidDataException("ControlPoints-Length must be >= degree + 1");
        }

        private bool IsDegreeValid(int degree, int controlPointsAmount)
        {
            if (degree > 0 && degree < controlPointsAmount)
                return true;
            else
                throw new SplineInvalidDataException("Degree must be > 0 and cannot be >= ControlPoints-Length");
        }

        private float[] RecalculateKnots()
        {
            List<float> calcutatedKnots = new List<float>();
            int knotLength = ControlPoints.Length + Degree + 1;
            // Example: 5 control points at degree 2 give 8 knots, an interval of 1/3 and
            // clampedKnot 3. Indices 0 to 2 are 0, indices 5 to 7 are 1, index 3 is 1/3 and index
            // 4 is 2/3, giving [0,0,0,1/3,2/3,1,1,1].
            float intervalSize = 1.0f / (ControlPoints.Length - Degree);

            // The first and last degree + 1 knots are pinned to 0 and 1, which makes the curve
            // start on the first control point and end on the last one.
            int clampedKnot = Degree + 1;

            for (int i = 0; i < knotLength; i++)
            {
                if (i < clampedKnot)
                    calcutatedKnots.Add(0);
                else if (i >= (knotLength - clampedKnot))
                    calcutatedKnots.Add(1);
                else
                    calcutatedKnots.Add((i - Degree) * intervalSize);
            }

            return calcutatedKnots.ToArray();
        }

        private ControlPoint[] CheckWeight(ControlPoint[] controlPoints){
            for(int i=0; i<controlPoints.Length; i++){
                var weight = controlPoints[i].weight;
                
                // A weight whose magnitude is under 0.001, including 0, becomes 1. Negative
                // weights at or beyond that size are kept unchanged.
                controlPoints[i].weight = Math.Abs(weight) < 0.001f ? 1f : weight;
            }

            return controlPoints;
        }
    }
}
