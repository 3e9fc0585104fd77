namespace CalmeTro.ViewR.RuntimePad
{
    using CalmeTro.ViewR.Pad;
    using CalmeTro.ViewR.Unity.VR.VREvents;
    using UnityEngine;

    /// <summary>
    /// Base class for the elements of the runtime pad
    /// </summary>
    public abstract class RuntimePadBase : PadBase, IVRPointerDragHandler, IVRPointerBeginDragHandler, IVRPointerEnterHandler, IVRPointerExitHandler
    {
        [SerializeField]
        private Material m_PointerOverMat;

        private MeshRenderer m_PadMeshRenderer;
        private Material[] m_DefaultMaterials;

        /// <summary>
        /// Creates all required GameObjects
        /// </summary>
        protected void SetupPad()
        {
            var collider = GetComponent<MeshCollider>();
            if (collider == null)
            {
                collider = gameObject.AddComponent<MeshCollider>();
            }

            var meshFilter = GetComponent<MeshFilter>();
            if (meshFilter == null)
            {
                meshFilter = gameObject.AddComponent<MeshFilter>();
            }

            m_PadMeshRenderer = GetComponent<MeshRenderer>();
            if (m_PadMeshRenderer == null)
            {
                m_PadMeshRenderer = gameObject.AddComponent<MeshRenderer>();
            }

            // Without a Grip child the components stay empty and m_DefaultMaterials stays null, so
            // pointer exit cannot restore materials.
            Transform gripObject = gameObject.transform.Find("Grip");
            if (gripObject == null)
            {
                return;
            }

            // The grip mesh serves both for display and as the ray-hit collider, so the grip area
            // is what the pointer can drag.
            var gripMesh = gripObject.GetComponent<MeshFilter>().sharedMesh;
            collider.sharedMesh = gripMesh;
            meshFilter.sharedMesh = gripMesh;
            m_DefaultMaterials = gripObject.GetComponent<MeshRenderer>().sharedMaterials;
            m_PadMeshRenderer.sharedMaterials = m_DefaultMaterials;
            // The grip's own renderer is removed so the mesh is not drawn twice now that the pad
            // renderer shows it.
            Destroy(gripObject.GetComponent<MeshRenderer>());
        }

        /// <summary>
        /// Called when a drag operation start
        /// </summary>
        /// <param name="e">VR ray pointer event</param>
        public void OnBeginDrag(VRPointerEventData e)
        {

        }

        /// <summary>
        /// Called when a drag operation
        /// </summary>
        /// <param name="e">VR ray pointer event</param>
        public virtual void OnDrag(VRPointerEventData e)
        {
            // Copies the world pose of the drag point, so the pad follows the controller exactly
            // without keeping a grab offset.
            gameObject.transform.position = e.DragPosition.transform.position;
            gameObject.transform.rotation = e.DragPosition.transform.rotation;
        }

        /// <summary>
        /// Called when the Ray pointer enter the panel collider
        /// </summary>
        /// <param name="e">VR ray pointer event</param>
        public virtual void OnVRPointerEnter(VRPointerEventData e)
        {
            if (m_PointerOverMat != null)
            {
                // Assigning material creates a per-instance copy on the renderer; exit restores
                // the shared materials instead.
                m_PadMeshRenderer.material = m_PointerOverMat;
            }
        }

        /// <summary>
        /// Called when the Ray pointer exit the panel collider
        /// </summary>
        /// <param name="e">VR ray pointer event</param>
        public virtual void OnVRPointerExit(VRPointerEventData e)
        {
            if (m_DefaultMaterials != null)
            {
                m_PadMeshRenderer.sharedMaterials = m_DefaultMaterials;
            }
        }
    }
}
