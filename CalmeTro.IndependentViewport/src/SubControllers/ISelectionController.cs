/*
 * A motion mode that also reports the mouse ray, the last raycast hit and the object currently
 * under the pointer.
 */
using CalmeTro.ViewR.Unity.Common.Physics;
using UnityEngine;

namespace CalmeTro.IndependentViewport.SubControllers
{
    public interface ISelectionController : IMotionController
    {
        Ray GetMouseRay();
        CalmeTro.ViewR.Unity.Common.Physics.RaycastHit GetLastRaycastHit();

        GameObject GetActualPointedGameObject();
    }
}
