/*
 * Drag phases on a target object; only beginning a drag reports whether it was accepted.
 */
using UnityEngine;
using CalmeTro.ViewR.Unity.VR.VREvents;

namespace CalmeTro.ViewR.Unity.VR.PointerTool
{
    public interface IDragBehaviour
    {
        bool TryBeginDrag(GameObject gameObject, VRPointerEventData pointerEventData);

        void Drag(GameObject gameObject, VRPointerEventData pointerEventData);

        void EndDrag(GameObject gameObject, VRPointerEventData pointerEventData);
    }
}
