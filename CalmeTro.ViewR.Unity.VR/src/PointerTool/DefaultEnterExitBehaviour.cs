/*
 * Forwards pointer enter and exit to the handler components on the target object itself, in
 * GetComponents order.
 */
using System.Linq;
using UnityEngine;
using CalmeTro.ViewR.Unity.VR.VREvents;

namespace CalmeTro.ViewR.Unity.VR.PointerTool
{
    public class DefaultEnterExitBehaviour : IEnterExitBehaviour
    {
        public bool TryEnter(GameObject gameObject, VRPointerEventData pointerEventData)
        {
            // An object with no enter handlers yields false, which SinglePointerTool passes back
            // as not handled.
            var pointerEnterHandlers = gameObject.GetComponents<IVRPointerEnterHandler>();
            foreach (var pointerEnterHandler in pointerEnterHandlers)
            {
                pointerEnterHandler.OnVRPointerEnter(pointerEventData);
            }
            
            // Return whether any pointer enter handler was invoked
            return pointerEnterHandlers.Any();
        }

        public void Exit(GameObject gameObject,VRPointerEventData pointerEventData)
        {
            // Exit reports nothing and runs whether or not an earlier enter was handled.
            var pointerExitHandlers = gameObject.GetComponents<IVRPointerExitHandler>();
            foreach (var pointerExitHandler in pointerExitHandlers)
            {
                pointerExitHandler.OnVRPointerExit(pointerEventData);
            }
        }
    }
}
