using CalmeTro.ViewR.Unity.VR;
using System.Linq;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Common.Physics
{
    /// <summary>
    /// Wraps Unity physics raycasts and converts the results into the RaycastHit struct below.
    /// </summary>
    public static class Raycaster
    {
        /// <summary>
        /// Testfunction that is be used to check for collissions.
        /// </summary>
        /// <returns>The first hit that was detected, otherwise null.</returns>
        public static RaycastHit? Raycast(Ray ray, float pointerLength, LayerMask layerMask)
        {
            // pointerLength is the maximum ray distance, and only colliders on layers in layerMask
            // can be hit.
            if (UnityEngine.Physics.Raycast(ray, out UnityEngine.RaycastHit raycastHit, pointerLength, layerMask))
            {
                // Returns the nearest hit that Unity reports. A null result means nothing was hit
                // within pointerLength.
                return raycastHit.ConvertToViewRRaycastHit();
            }

            return null;
        }

        /// <summary>
        /// Testfunction that is be used to check for collissions.
        /// </summary>
        /// <returns>The <see cref="RaycastHit"/>s that were found, otherwise an empty Array.</returns>
        public static RaycastHit[] RaycastAll(Ray ray, float pointerLength, LayerMask layerMask)
        {
            // Unity returns these hits in no guaranteed order, so sort them by Distance if order
            // matters.
            var raycastHits = UnityEngine.Physics.RaycastAll(ray.origin, ray.direction, pointerLength, layerMask);
            return raycastHits.Select(hit => hit.ConvertToViewRRaycastHit()).ToArray();
        }
    }

    public struct RaycastHit
    {
        public Collider Collider;
        public float Distance;
        public Transform Transform;
        public Vector3 Point;
        public Vector3 Normal;
    }
}
