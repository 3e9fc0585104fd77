/*
 * A pointer tool that keeps several pointers from driving one object twice. Enter and exit reach
 * the object only when no other registered pointer points at it. Begin drag and click are refused
 * while another pointer drags the object. Ongoing drag and end drag pass through unchecked. The
 * behaviours start as the default implementations and can be swapped through the properties.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using CalmeTro.ViewR.Unity.VR.VREvents;

namespace CalmeTro.ViewR.Unity.VR.PointerTool
{
    public class SinglePointerTool : IPointerTool
    {
        public IEnterExitBehaviour EnterExitBehaviour { get; set; }

        public IDragBehaviour DragBehaviour { get; set; }
        
        public IClickBehaviour ClickBehaviour { get; set; }


        public SinglePointerTool()
        {
            EnterExitBehaviour = new DefaultEnterExitBehaviour();
            DragBehaviour = new DefaultDragBehaviour();
            ClickBehaviour = new DefaultClickBehaviour();
        }

        public bool TryPointerEnter(IEnumerable<IWorldPointer> registeredPointers, IWorldPointer pointer,
            GameObject gameObject, VRPointerEventData pointerEventData)
        {
            var handled = false;

            // Example: pointer A is on a cube when pointer B arrives. A still points there, so no
            // second enter fires and false is returned.
            if (!OtherPointerIsPointingOnGameObject(registeredPointers, pointer, gameObject))
            {
                handled = EnterExitBehaviour.TryEnter(gameObject, pointerEventData);
            }

            return handled;
        }

        public void PointerExit(IEnumerable<IWorldPointer> registeredPointers, IWorldPointer pointer, GameObject gameObject, VRPointerEventData pointerEventData)
        {
            // Mirrors enter: exit fires only when the last pointer leaves the object. If A leaves
            // while B remains, nothing is sent; once B also leaves, the exit is delivered.
            if (!OtherPointerIsPointingOnGameObject(registeredPointers, pointer, gameObject))
            {
                EnterExitBehaviour.Exit(gameObject, pointerEventData);
            }
        }

        public bool TryPointerBeginDrag(IEnumerable<IWorldPointer> registeredPointers, IWorldPointer pointer, GameObject gameObject, VRPointerEventData pointerEventData)
        {
            if (OtherPointerIsDraggingGameObject(registeredPointers, pointer, gameObject))
            {
                return false;
            }
            
            return DragBehaviour.TryBeginDrag(gameObject, pointerEventData);
        }

        public void PointerDrag(IEnumerable<IWorldPointer> registeredPointers, IWorldPointer pointer, GameObject gameObject, VRPointerEventData pointerEventData)
        {
            // There is no pointer check here; any refusal happens at begin drag.
            DragBehaviour.Drag(gameObject, pointerEventData);
        }

        public void PointerEndDrag(IEnumerable<IWorldPointer> registeredPointers, IWorldPointer pointer, GameObject gameObject, VRPointerEventData pointerEventData)
        {
            DragBehaviour.EndDrag(gameObject, pointerEventData);
        }

        public bool TryPointerClick(List<IWorldPointer> registeredPointers, IWorldPointer pointer, GameObject gameObject, VRPointerEventData pointerEventData)
        {
            if (OtherPointerIsDraggingGameObject(registeredPointers, pointer, gameObject))
            {
                return false;
            }

            return ClickBehaviour.TryClick(gameObject, pointerEventData);
        }
        
        private static bool OtherPointerIsPointingOnGameObject(IEnumerable<IWorldPointer> registeredPointers, IWorldPointer pointer,GameObject gameObject)
        {
            // The reference comparison skips the acting pointer, so its own pointed object never
            // counts, whether or not that pointer has updated yet.
            return registeredPointers.Any(registeredPointer => (registeredPointer != pointer) && (registeredPointer.ActualPointedGameObject == gameObject));
        }

        private static bool OtherPointerIsDraggingGameObject(IEnumerable<IWorldPointer> registeredPointers, IWorldPointer pointer, GameObject gameObject)
        {
            // The same rule, applied to the object that each other pointer is dragging.
            return registeredPointers.Any(registeredPointer => (registeredPointer != pointer) && (registeredPointer.ActualDraggedGameObject == gameObject));
        }
    }
}
