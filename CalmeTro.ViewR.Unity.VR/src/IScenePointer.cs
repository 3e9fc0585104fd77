using UnityEngine;

namespace CalmeTro.ViewR.Unity.VR
{
    /// <summary>
    /// Interface providing behaviour to retrieve a hit on an object with a given
    /// ray with a defined length
    /// </summary>
    public interface IScenePointer
    {
        /// <summary>
        /// Returns a nullable RaycastHit for a given ray 
        /// </summary>
        /// <param name="ray">Ray in world space</param>
        /// <param name="pointerLength">Length of the pointer</param>
        /// <returns>The raycast hit - null if nothing was hit</returns>
        CalmeTro.ViewR.Unity.Common.Physics.RaycastHit? PointsOnObject(Ray ray, float pointerLength);
    }
}
