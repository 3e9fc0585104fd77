/*
 * Links world pointers to the active pointer tool. Each pointer registers itself once, and each
 * pointer event is forwarded to PointerTool together with the list of all registered pointers, so
 * the tool decides with every pointer in view. Results of the tool's Try methods are returned
 * unchanged to the caller.
 */
using System;
using System.Collections.Generic;
using CalmeTro.ViewR.Unity.VR.PointerTool;
using CalmeTro.ViewR.Unity.VR.VREvents;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.VR
{
    public class PointerEventSystem : IVRPointerEventSystem
    {
        private GameObject m_SelectedObject;
        /// <summary>
        /// This list is shared by every forwarded call. RegisterPointer skips pointers already in
        /// it, and nothing here removes entries, so a pointer stays listed for the lifetime of this
        /// object.
        /// </summary>
        private List<IWorldPointer> m_WorldPointers = new List<IWorldPointer>();

        public PointerEventSystem(IPointerTool pointerPointerTool)
        {
            // PointerTool has a public setter, so each forwarded call uses whichever tool is
            // assigned at that moment.
            PointerTool = pointerPointerTool;
        }

        public event EventHandler SelectedObjectChanged;

        public GameObject SelectedObject
        {
            get { return m_SelectedObject; }
            private set
            {
                // Compares references, so SelectedObjectChanged fires only when a different
                // object, or null, is assigned.
                if (m_SelectedObject != value)
                {
                    m_SelectedObject = value;
                    OnSelectedObjectChanged(EventArgs.Empty);
                }
            }
        }

        public IPointerTool PointerTool { get; set; }

        protected virtual void OnSelectedObjectChanged(EventArgs e)
        {
            SelectedObjectChanged?.Invoke(this, e);
        }

        /// <inheritdoc />
        public void RegisterPointer(IWorldPointer pointer)
        {
            if (!m_WorldPointers.Contains(pointer))
            {
                m_WorldPointers.Add(pointer);
            }
        }

        /// <inheritdoc />
        public bool PointerEnter(IWorldPointer pointer, GameObject go, VRPointerEventData e)
        {
            return PointerTool.TryPointerEnter(m_WorldPointers, pointer, go, e);
        }

        /// <inheritdoc />
        public void PointerExit(IWorldPointer pointer, GameObject go, VRPointerEventData e)
        {
            PointerTool.PointerExit(m_WorldPointers, pointer, go, e);
        }

        /// <inheritdoc />
        public bool PointerClick(IWorldPointer pointer, GameObject go, VRPointerEventData e)
        {
            return PointerTool.TryPointerClick(m_WorldPointers, pointer, go, e);
        }

        /// <inheritdoc />
        public bool PointerBeginDrag(IWorldPointer pointer, GameObject go, VRPointerEventData e)
        {
            return PointerTool.TryPointerBeginDrag(m_WorldPointers, pointer, go, e);
        }

        /// <inheritdoc />
        public void PointerDrag(IWorldPointer pointer, GameObject gameObjectToDrag, VRPointerEventData e)
        {
            PointerTool.PointerDrag(m_WorldPointers, pointer, gameObjectToDrag, e);
        }

        /// <inheritdoc />
        public void PointerEndDrag(IWorldPointer pointer, GameObject gameObjectToEndDrag, VRPointerEventData e)
        {
            PointerTool.PointerEndDrag(m_WorldPointers, pointer, gameObjectToEndDrag, e);
        }
    }
}
