/*
 * Computes a teleport arc that skips hits on the far side of a global cut plane. Before each arc
 * is calculated, Recalculate builds the plane from global shader vectors, offset half a unit along
 * its normal. DoRaycast accepts the nearest physics hit on the normal side of the plane, then
 * falls back to the ground plane at y = 0.
 */
using CalmeTro.Unity.VR.Locomotion.Visualization;
using UnityEngine;
using System.Linq;

namespace CalmeTro.ViewR.Unity.VR
{
    public class CurvedLineWithIgnorePlane : CurvedLine
    {
        Plane m_plane = new Plane();
        public CurvedLineWithIgnorePlane(Transform parent, float initialVelocity) : base(parent, initialVelocity)
        {
            this.InitialVelocity = initialVelocity;
        }

        public override AbstractLineArgs Recalculate(Vector3 startPos, Vector3 normal, int mask = ~0)
        {
            m_plane.SetNormalAndPosition(Shader.GetGlobalVector("CutplaneNormal"), Shader.GetGlobalVector("CutplanePosition") + Shader.GetGlobalVector("CutplaneNormal") * 0.5f);
            return base.Recalculate(startPos, normal, mask);
        }

        /// <summary>
        /// Hits are tried nearest first. A segment that only touches cut-away geometry can still
        /// land on y = 0, with an up normal, if that point lies inside the segment. Otherwise
        /// hitInfo is empty and the method returns false.
        /// </summary>
        protected override bool DoRaycast(Vector3 from, Vector3 to, out Vector3[] hitInfo, int mask = ~0)
        {
            var ray = new Ray(from, to - from);
            var distance = Vector3.Distance(from, to);
            var goDown = new Plane(Vector3.up, Vector3.zero);
            var hits = Physics.RaycastAll(ray, distance, mask);
            float hit;
            if(hits.Length != 0)
            {
                var sortedHits = hits.OrderBy(h => h.distance).ToArray();
                foreach(var h in sortedHits)
                {
                    if(m_plane.GetDistanceToPoint(h.point) >= 0)
                    {
                        hitInfo = new[] { h.point, h.normal };
                        return true;
                    }
                }
            }
            if(goDown.Raycast(ray, out hit) && hit < distance)
            {
                hitInfo = new[] { ray.origin + ray.direction * hit, Vector3.up };
                return true;
            }
            hitInfo = new Vector3[0];
            return false;
        }
    }
}
