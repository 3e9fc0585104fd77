/*
 * A pointer tool that forwards every call straight to its injected enter/exit, click and drag
 * behaviours, ignoring the registered pointers and the acting pointer. Unlike SinglePointerTool,
 * it never arbitrates between pointers. As a result, two pointers can enter, drag or click the
 * same object at once, and each gets its own events.
 */
using System.Collections.Generic;
using UnityEngine;
using CalmeTro.ViewR.Unity.VR.VREvents;

namespace CalmeTro.ViewR.Unity.VR.PointerTool
{
    public class DualPointerTool : IPointerTool
    {
        private readonly IEnterExitBehaviour m_EnterExitBehaviour;
        private readonly IClickBehaviour m_ClickBehaviour;
        private readonly IDragBehaviour m_DragBehaviour;

        /// <summary>
        /// No defaults are supplied; each behaviour passed in is used as it is.
        /// </summary>
        public DualPointerTool(IEnterExitBehaviour enterExitBehaviour,IClickBehaviour clickBehaviour, IDragBehaviour dragBehaviour)
        {
            m_EnterExitBehaviour = enterExitBehaviour;
            m_ClickBehaviour = clickBehaviour;
            m_DragBehaviour = dragBehaviour;
        }

        /// <summary>
        /// A pointer's entry reaches the object even if another pointer already points at it.
        /// </summary>
        public bool TryPointerEnter(IEnumerable<IWorldPointer> registeredPointers, IWorldPointer pointer, GameObject gameObject,  VRPointerEventData pointerEventData)
        {
            return m_EnterExitBehaviour.TryEnter(gameObject, pointerEventData);
        }
        
        public void PointerExit(IEnumerable<IWorldPointer> registeredPointers, IWorldPointer pointer, GameObject gameObject, VRPointerEventData pointerEventData)
        {
            m_EnterExitBehaviour.Exit(gameObject, pointerEventData);
        }
        
        /// <summary>
        /// A begin drag is not refused while another pointer is dragging the same object.
        /// </summary>
        public bool TryPointerBeginDrag(IEnumerable<IWorldPointer> registeredPointers, IWorldPointer pointer, GameObject gameObject, VRPointerEventData pointerEventData)
        {
            return m_DragBehaviour.TryBeginDrag(gameObject, pointerEventData);
        }

        public void PointerDrag(IEnumerable<IWorldPointer> registeredPointers, IWorldPointer pointer, GameObject gameObject, VRPointerEventData pointerEventData)
        {
            m_DragBehaviour.Drag(gameObject, pointerEventData);
        }

        public void PointerEndDrag(IEnumerable<IWorldPointer> registeredPointers, IWorldPointer pointer, GameObject gameObject, VRPointerEventData pointerEventData)
        {
            m_DragBehaviour.EndDrag(gameObject, pointerEventData);
        }
        
        /// <summary>
        /// Clicks go through even while another pointer is dragging the object.
        /// </summary>
        public bool TryPointerClick(List<IWorldPointer> registeredPointers, IWorldPointer pointer, GameObject gameObject, VRPointerEventData pointerEventData)
        {
            return m_ClickBehaviour.TryClick(gameObject, pointerEventData);
        }
    }
}
