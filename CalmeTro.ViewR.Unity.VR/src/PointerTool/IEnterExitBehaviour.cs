/*
 * Pointer enter and exit on a target; only entering reports whether it was handled.
 */
using UnityEngine;
using CalmeTro.ViewR.Unity.VR.VREvents;

namespace CalmeTro.ViewR.Unity.VR.PointerTool
{
    public interface IEnterExitBehaviour
    {
        bool TryEnter(GameObject gameObject, VRPointerEventData pointerEventData);
        
        void Exit(GameObject gameObject, VRPointerEventData pointerEventData);
    }
}
