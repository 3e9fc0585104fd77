/*
 * Casts a ray of fixed length against the gizmo layers given at construction, and returns the
 * nullable hit from Raycaster.
 */
using CalmeTro.ViewR.Unity.Common.Physics;
using UnityEngine;
using RaycastHit = CalmeTro.ViewR.Unity.Common.Physics.RaycastHit;

namespace CalmeTro.ViewR.Unity.VR
{
    public class GizmoPointer
    {
        private readonly LayerMask m_GizmoLayerMask;
        private readonly float m_PointerLength;

        public GizmoPointer(LayerMask gizmoLayerMask, float pointerLength)
        {
            m_GizmoLayerMask = gizmoLayerMask;
            m_PointerLength = pointerLength;
        }

        public RaycastHit? PointsOnGizmo(Ray ray)
        {
            return Raycaster.Raycast(ray, m_PointerLength, m_GizmoLayerMask);
        }
    }
}
