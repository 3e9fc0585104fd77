/*
 * Delivers each drag phase to the handler components on the target game object itself, calling the
 * matching handlers in the order GetComponents returns them. Only the begin phase reports a
 * result.
 */
using System.Linq;
using UnityEngine;
using CalmeTro.ViewR.Unity.VR.VREvents;

namespace CalmeTro.ViewR.Unity.VR.PointerTool
{
    public class DefaultDragBehaviour : IDragBehaviour
    {
        public bool TryBeginDrag(GameObject gameObject, VRPointerEventData pointerEventData)
        {
            var preBeginDragHandlers = gameObject.GetComponents<IVRPointerBeginDragHandler>();
            foreach (var preBeginDragHandler in preBeginDragHandlers)
            {
                preBeginDragHandler.OnBeginDrag(pointerEventData);
            }
            
            // True when at least one begin-drag handler exists, whatever those handlers did; with
            // none, the caller learns that the drag was not taken.
            return preBeginDragHandlers.Any();
        }

        public void Drag(GameObject gameObject, VRPointerEventData pointerEventData)
        {
            var dragHandlers = gameObject.GetComponents<IVRPointerDragHandler>();

            foreach (var dragHandler in dragHandlers)
            {
                dragHandler.OnDrag(pointerEventData);
            }
        }

        public void EndDrag(GameObject gameObject, VRPointerEventData pointerEventData)
        {
            var endDragHandlers = gameObject.GetComponents<IVRPointerEndDragHandler>();
            
            foreach (var endDragHandler in endDragHandlers)
            {
                endDragHandler.OnEndDrag(pointerEventData);
            }
        }
    }
}
