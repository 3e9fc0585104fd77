/*
 * Shared pointer behaviour for the meshes of a gizmo. Hovering swaps in a highlight material, and
 * leaving restores the material captured on entry. A drag shows a drag material and is bracketed
 * by the gizmo's DraggingStarted and DraggingIsFinished calls. A click raises
 * GizmoComponentClicked, which LockBehaviour listens to. InitalizeComponent must run first, since
 * it caches the gizmo and the MeshRenderer that every handler uses.
 */
using System;
using CalmeTro.ViewR.Unity.VR.VREvents;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.UI.Gizmo.Components
{
    public abstract class GizmoComponentBase : MonoBehaviour, IGizmoComponent, IVRPointerEnterHandler,
        IVRPointerExitHandler, IVRPointerBeginDragHandler, IVRPointerEndDragHandler, IVRPointerDragHandler,
        IVRPointerClickHandler
    {
        [SerializeField] protected Canvas m_canvas;
        [SerializeField] protected Material m_PointerOverMaterial;
        [SerializeField] protected Material m_DragMaterial;
        [SerializeField] protected IGizmo m_gizmo;
        /// <summary>
        /// Material the renderer had when the pointer last entered. It is restored on exit and
        /// after a drag that ends off this object.
        /// </summary>
        protected Material m_AssignedMaterial;
        protected MeshRenderer m_MeshRenderer;

        public event EventHandler GizmoComponentClicked;

        public Canvas Canvas => m_canvas;

        public virtual void InitalizeComponent(IGizmo gizmo)
        {
            m_gizmo = gizmo;
            m_MeshRenderer = GetComponent<MeshRenderer>();
        }

        public virtual void UpdateComponents(IGizmo gizmo)
        {
        }

        public virtual void OnVRPointerEnter(VRPointerEventData e)
        {
            m_AssignedMaterial = m_MeshRenderer.sharedMaterial;
            ChangeMaterial(m_PointerOverMaterial);
        }

        public void OnVRPointerExit(VRPointerEventData e)
        {
            // If the pointer never entered, nothing was captured, so nothing is restored.
            if (m_AssignedMaterial != null)
                ChangeMaterial(m_AssignedMaterial);
        }

        public virtual void OnBeginDrag(VRPointerEventData e)
        {
            ChangeMaterial(m_DragMaterial);
            m_gizmo.DraggingStarted();
        }

        public virtual void OnDrag(VRPointerEventData e)
        {
        }

        public virtual void OnEndDrag(VRPointerEventData e)
        {
            ChangeMaterialAfterDrag(e);
            m_gizmo.DraggingIsFinished();
        }

        protected void ChangeMaterialAfterDrag(VRPointerEventData e)
        {
            // A drag that ends with the pointer still on this object returns to the hover look;
            // ending anywhere else restores the captured material.
            if (e.ActualPointedGameObject == gameObject)
            {
                ChangeMaterial(m_PointerOverMaterial);
            }
            else
            {
                ChangeMaterial(m_AssignedMaterial);
            }
        }

        protected void ChangeMaterial(Material material)
        {
            m_MeshRenderer.sharedMaterial = material;
        }

        public void OnClick(VRPointerEventData e)
        {
            GizmoComponentClicked?.Invoke(this, EventArgs.Empty);
        }
    }
}
