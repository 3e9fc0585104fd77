/*
 * Handles a click on a target and reports whether it was handled.
 */
using UnityEngine;
using CalmeTro.ViewR.Unity.VR.VREvents;

namespace CalmeTro.ViewR.Unity.VR.PointerTool
{
    public interface IClickBehaviour
    {
        bool TryClick(GameObject gameObject, VRPointerEventData pointerEventData);
    }
}
