/*
 * Strategy for turning pointer events into handler calls. Every method receives all registered
 * pointers and the acting one, so a tool can arbitrate between pointers on the same object. The
 * Try methods return whether the event was handled.
 */
using System.Collections.Generic;
using UnityEngine;
using CalmeTro.ViewR.Unity.VR.VREvents;

namespace CalmeTro.ViewR.Unity.VR.PointerTool
{
    public interface IPointerTool
    {
        bool TryPointerEnter(IEnumerable<IWorldPointer> registeredPointers, IWorldPointer pointer,GameObject gameObject, VRPointerEventData pointerEventData);

        void PointerExit(IEnumerable<IWorldPointer> registeredPointers, IWorldPointer pointer, GameObject gameObject, VRPointerEventData pointerEventData);
        
        bool TryPointerBeginDrag(IEnumerable<IWorldPointer> registeredPointers, IWorldPointer pointer, GameObject gameObject, VRPointerEventData pointerEventData);

        void PointerDrag(IEnumerable<IWorldPointer> registeredPointers, IWorldPointer pointer, GameObject gameObject, VRPointerEventData pointerEventData);

        void PointerEndDrag(IEnumerable<IWorldPointer> registeredPointers, IWorldPointer pointer, GameObject gameObject, VRPointerEventData pointerEventData);

        /// <summary>
        /// Click takes a List, while the other methods take an IEnumerable.
        /// </summary>
        bool TryPointerClick(List<IWorldPointer> registeredPointers, IWorldPointer pointer, GameObject gameObject, VRPointerEventData pointerEventData);
    }
}
