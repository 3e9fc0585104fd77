/*
 * Traces a ballistic arc from a start point along a launch direction. It samples the arc at fixed
 * time steps and raycasts each straight segment to find the first surface hit, then writes the
 * points to the inherited LineRenderer. The step dt depends only on gravity and the allowed
 * offset, while the launch speed scales the velocity.
 */
using UnityEngine;

namespace CalmeTro.Unity.VR.Locomotion.Visualization
{
    /// <summary>
    /// Draws a curve.
    /// All dynamically adjustable attributes exposed to public
    /// </summary>
    public class CurvedLine : LineBase
    {
        private float dt;
        private int m_maxSegmentCount = 100;
        private float m_gravity = 9.81f;
        private float m_maxLineOffset = 1f / 1000f;
        private float m_initialVelocity = 10f;

        public int maxSegmentCount
        {
            get => m_maxSegmentCount;
            set
            {
                this.m_maxSegmentCount = value;
                RecalculateDT();
            }
        }

        public float gravity
        {
            get => m_gravity;
            set
            {
                this.m_gravity = value;
                RecalculateDT();
            }
        }

        public float maxLineOffset
        {
            get => m_maxLineOffset; 
            set
            {
                this.m_maxLineOffset = value;
                RecalculateDT();
            }
        }

        public float InitialVelocity
        {
            get
            {
                return m_initialVelocity;
            }
            set
            {
                m_initialVelocity = value;
            }
        }

        public override AbstractLineArgs Recalculate(Vector3 startPos, Vector3 normal, int mask = Physics.AllLayers)
        {
            var points = new System.Collections.Generic.List<Vector3>();
            points.Add(startPos);
            // Launch velocity is the direction times InitialVelocity, so a non-unit direction also
            // scales how far the arc reaches.
            var velocity = normal * m_initialVelocity;
            for (var i = 1; i <= maxSegmentCount; i++)
            {
                // Each point comes from the closed-form position at t = dt·i rather than by
                // stepping, so rounding does not accumulate over the segments.
                var time = dt * i;
                var x0 = time * velocity.x + startPos.x;
                var y0 = CalculatePointOnCurve(velocity.y, time) + startPos.y;
                var z0 = time * velocity.z + startPos.z;
                points.Add(new Vector3(x0, y0, z0));
                
                Vector3[] hit;
                // Each segment is cast from the previous point to the new one; the first hit ends
                // the trace, appends the hit point as the last vertex and returns its position and
                // normal.
                if (DoRaycast(points[i-1], points[i], out hit, mask))
                {
                    points.Add(hit[0]);
                    LineRenderer.positionCount = points.Count;
                    LineRenderer.SetPositions(points.ToArray());
                    return new AbstractLineArgs(hit[0], hit[1], true);
                }
            }

            // With no hit the list holds the start plus one point per segment, hence
            // maxSegmentCount + 1 vertices, and zero vectors with hit false are returned.
            LineRenderer.positionCount = (maxSegmentCount + 1);
            LineRenderer.SetPositions(points.ToArray());
            return new AbstractLineArgs(Vector3.zero, Vector3.zero, false);
        }

        /// <summary>
        /// Checks for collisions between two points and return true if a collision happens.
        /// </summary>
        /// <param name="from">First Startingpoint of raycast</param>
        /// <param name="to">End of the raycast</param>
        /// <param name="hitInfo">Return value defining the hitpoint(Vector3 [0]) and normal (Vector3 [1])</param>
        /// <returns>Returns true if there is a collision</returns>
        protected virtual bool DoRaycast(UnityEngine.Vector3 from, UnityEngine.Vector3 to, out UnityEngine.Vector3[] hitInfo, int mask = Physics.AllLayers)
        {
            RaycastHit hit;
            // Ray normalizes the direction and the cast length is the segment length, so only
            // surfaces between the two points count.
            Ray ray = new Ray(from, (to - from));
            if (UnityEngine.Physics.Raycast(ray, out hit, Vector3.Distance(from, to), mask))
            {
                hitInfo = new Vector3[2] { hit.point, hit.normal };
                return true;
            }

            hitInfo = new Vector3[0];
            return false;
        }

        private float CalculatePointOnCurve(float velocityY0, float t)
        {
            // Vertical displacement y = v0·t − g·t²/2; with v0 = 5 and t = 0.5 this gives 2.5 −
            // 1.226 = 1.274.
            return 0.0f + velocityY0 * t + (-gravity) * t * t / 2f;
        }

        private void RecalculateDT()
        {
            // A parabola deviates from its chord over a step dt by at most g·dt²/8, so dt =
            // sqrt(8·offset/g) keeps each straight segment within maxLineOffset of the true arc;
            // with the defaults, sqrt(0.008/9.81) ≈ 0.0286 s, so 100 segments cover about 2.86 s
            // of flight.
            dt = Mathf.Sqrt(Mathf.Abs(8f * this.maxLineOffset / (-this.gravity)));
        }

        public CurvedLine(Transform parent, float initialVelocity) : base(parent)
        {
            // Computes dt from the field defaults before the first Recalculate.
            RecalculateDT();
            InitialVelocity = initialVelocity;
        }
    }
}
