/*
 * Chooses a Unity world position for the gizmo. An object within DistanceToUser of the user keeps
 * its own position. A farther object is replaced by a point at exactly that distance toward it,
 * shifted along the user's right vector by OffsetToRight.
 */
using CalmeTro.ViewR.Common.UI.Gizmo;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.UI.Gizmo
{
    public class GizmoPlacer
    {
        private readonly IGizmoData m_GizmoData;
        public GizmoPlacer(IGizmoData gizmoData)
        {
            m_GizmoData = gizmoData;
        }
        /// <summary>
        /// Example: DistanceToUser 2, OffsetToRight 0.5, user at the origin facing so that right is
        /// +x, object at (0,0,10). The distance 10 exceeds 2, so the result is (0,0,2) plus
        /// (0.5,0,0), which is (0.5,0,2).
        /// </summary>
        public Vector3 GetGizmoPosition(Vector3 objectPos, Transform userTransform)
        {
            Vector3 userToObjectVec = objectPos - userTransform.position;
            if(ObjectIsToFarAway(userToObjectVec))
                return GetWorldPositonCloseToUser(userTransform, userToObjectVec);

            return objectPos;
        }
        private bool ObjectIsToFarAway(Vector3 userToObjectVec)
        {
            // The comparison is strict, so an object at exactly DistanceToUser stays in place.
            return userToObjectVec.magnitude > m_GizmoData.DistanceToUser;
        }

        private Vector3 GetWorldPositonCloseToUser(Transform userTransform, Vector3 relativePos)
        {
            relativePos = relativePos.normalized * m_GizmoData.DistanceToUser;
            relativePos += userTransform.right * m_GizmoData.OffsetToRight;
            return userTransform.position + relativePos;
        }
    }
}
