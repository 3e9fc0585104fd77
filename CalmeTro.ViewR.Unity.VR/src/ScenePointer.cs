/*
 * Finds what a pointer ray hits while honouring an optional cut plane. Without an active cut plane
 * it is a plain layer-masked raycast. With one, hits on the uncutable layer win first; otherwise
 * only geometry on the plane's positive side counts. A ray starting on that side is cut off at the
 * plane, and one starting behind it is continued from where it crosses the plane. The per-call
 * fields carry the ray, plane, length and plane distance between the private helpers.
 */
using System.Linq;
using CalmeTro.ViewR.Unity.Common.Physics;
using UnityEngine;
using Raycaster = CalmeTro.ViewR.Unity.Common.Physics.Raycaster;
using RaycastHit = CalmeTro.ViewR.Unity.Common.Physics.RaycastHit;

namespace CalmeTro.ViewR.Unity.VR
{
    public class ScenePointer : IScenePointer
    {
        private readonly ICutplane m_Cutplane;
        private readonly LayerMask m_ObjectLayerMask;
        private readonly LayerMask m_UncutableLayer;

        private float m_PointerLength;
        private Plane m_Plane;
        private Ray m_PointerRay;
        private float m_DistanceToPlane;


        public ScenePointer(ICutplane cutplane, LayerMask objectLayerMask, LayerMask uncutableLayer)
        {
            m_Cutplane = cutplane;
            m_ObjectLayerMask = objectLayerMask;
            m_UncutableLayer = uncutableLayer;
        }

        public RaycastHit? PointsOnObject(Ray ray, float pointerLength)
        {
            m_PointerLength = pointerLength;

            if (m_Cutplane.CutplaneIsActive)
            {
                var uncutableHit = Raycaster.Raycast(ray, m_PointerLength, m_UncutableLayer);
                if (uncutableHit.HasValue)
                    return uncutableHit;

                return PointsOnObjectWithActiveCutplane(ray, m_Cutplane.GetCutplane());
            }
            
            return Raycaster.Raycast(ray, m_PointerLength, m_ObjectLayerMask);
        }

        private RaycastHit? PointsOnObjectWithActiveCutplane(Ray ray, Plane plane)
        {
            m_Plane = plane;
            m_PointerRay = ray;

            // Plane.Raycast returns false when the ray is parallel to the plane or points away
            // from it; then only the side the origin is on decides the result.
            return plane.Raycast(ray, out m_DistanceToPlane) ? IsPointingOnObjectInPlaneDirection() : IsPointingDirectlyOnObject();
        }

        private RaycastHit? IsPointingOnObjectInPlaneDirection()
        {
            // GetSide is true on the side the plane normal points to.
            return m_Plane.GetSide(m_PointerRay.origin) ? IsPointingOnObjectFromFrontOfPlane() : IsPointingOnObjectThroughPlane();
        }

        private RaycastHit? IsPointingOnObjectThroughPlane()
        {
            var hitPoint = m_PointerRay.GetPoint(m_DistanceToPlane);
            var ray = new Ray(hitPoint, m_PointerRay.direction);
            // Continues from the crossing point for the remaining length; the hit distance is
            // measured from that point and is shifted by the plane distance below.
            var raycastHit = Raycaster.Raycast(ray, m_PointerLength - m_DistanceToPlane, m_ObjectLayerMask);

            if (raycastHit.HasValue)
            {
                var downstreamHit = raycastHit.Value;
                var backsideHit = PointingToBacksideOfObject();
                if (backsideHit.HasValue)
                {
                    var backsideRaycastHit = backsideHit.Value;
                    if (backsideRaycastHit.Distance < downstreamHit.Distance + m_DistanceToPlane)
                    {
                        return backsideRaycastHit;
                    }
                }
                downstreamHit.Distance += m_DistanceToPlane;
                return downstreamHit;
            }
            return PointingToBacksideOfObject();
        }

        private RaycastHit? PointingToBacksideOfObject()
        {
            // Casts backwards from the ray's far end toward the plane, which finds surfaces facing
            // away from the pointer, such as the far side of an object the plane cuts open.
            var ray = new Ray(m_PointerRay.GetPoint(m_PointerLength), m_PointerRay.direction * -1);
            var raycastHits = Raycaster.RaycastAll(ray, m_PointerLength - m_DistanceToPlane, m_ObjectLayerMask);

            if(raycastHits.Length == 0)
                return null;

            // The largest backward distance is the hit nearest the plane. Example: with length 25,
            // a hit 12 from the far end becomes distance 13 from the origin.
            var closestHitDistance = raycastHits.Max(hit2 => hit2.Distance);
            var raycastHit = raycastHits.First(hit => hit.Distance == closestHitDistance);
            raycastHit.Distance = m_PointerLength - raycastHit.Distance;
            return raycastHit;
        }

        private RaycastHit? IsPointingOnObjectFromFrontOfPlane()
        {
            return Raycaster.Raycast(m_PointerRay, Mathf.Min(m_DistanceToPlane, m_PointerLength), m_ObjectLayerMask);
        }

        private RaycastHit? IsPointingDirectlyOnObject()
        {
            return !m_Plane.GetSide(m_PointerRay.origin) ? null : Raycaster.Raycast(m_PointerRay, m_PointerLength, m_ObjectLayerMask);
        }
    }
}
