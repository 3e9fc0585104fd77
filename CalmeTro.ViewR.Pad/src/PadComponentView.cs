/*
 * Unity view of a pad component. Setting PadVisualization reparents that GameObject under this one
 * with an identity local transform. It also copies the mesh and materials of the visualization's
 * "Grip" child onto this object's own collider, filter and renderer, and hides the grip's
 * renderer. Setting CurrentUrl passes the URL to the first browser found in the visualization, so
 * PadVisualization must be set first. Start lets any drag component ignore constraints, and
 * Dispose destroys the visualization.
 */
using System;
using UnityEngine;
using CalmeTro.ViewR.Unity.View;
using CalmeTro.ViewR.Unity.View.Components;

namespace CalmeTro.ViewR.Pad
{
    public class PadComponentView : PadBase, IComponentView, IDisposable
    {
        protected GameObject m_PadVisualization;

        protected string m_currentUrl;
        INodeView m_NodeView;

        bool m_IsEnabled;
        public override bool IsEnabled
        {
            get { return m_IsEnabled; }
            set { m_IsEnabled = value; }
        }

        public GameObject PadVisualization
        {
            get { return m_PadVisualization; }
            set
            {
                m_PadVisualization = value;
                UpdateVisualization(m_PadVisualization);
            }
        }

        public string CurrentUrl
        {
            get { return m_currentUrl; }
            set
            {
                m_currentUrl = value;
                UpdateCurrentUrl(m_currentUrl);
            }
        }

        private void UpdateCurrentUrl(string url)
        {
            // A visualization without a browser skips loading, but PadVisualization itself must
            // already be assigned.
            m_PadVisualization.GetComponentInChildren<IPadBrowserInterface>()?.LoadUrl(url);
        }

        public void Init(INodeView pItem)
        {
            m_NodeView = pItem;
        }

        public void Start()
        {
            var dragComponent = GetComponent<DragComponentView>();
            if (dragComponent != null)
                dragComponent.IgnoreConstraints = true;
        }

        public void Dispose()
        {
            Destroy(m_PadVisualization);
        }

        private void UpdateVisualization(GameObject m_PadVisalization)
        {
            // Each of these three components is added only when missing, so assigning a new
            // visualization reuses the existing ones.
            var collider = GetComponent<MeshCollider>();
            if (collider == null)
                collider = this.gameObject.AddComponent<MeshCollider>();
            var mesh = GetComponent<MeshFilter>();
            if (mesh == null)
                mesh = this.gameObject.AddComponent<MeshFilter>();
            var renderer = GetComponent<MeshRenderer>();
            if (renderer == null)
                renderer = this.gameObject.AddComponent<MeshRenderer>();

            var grip = m_PadVisalization.transform.Find("Grip");
            if (grip != null)
            {
                // The grip needs both a MeshFilter and a MeshRenderer. One mesh serves both
                // collision and drawing, and hiding the grip's renderer stops the mesh from being
                // drawn twice.
                var sharedMesh = grip.GetComponent<MeshFilter>().sharedMesh;
                collider.sharedMesh = sharedMesh;
                mesh.sharedMesh = sharedMesh;

                renderer.sharedMaterials = grip.GetComponent<MeshRenderer>().sharedMaterials;
                grip.GetComponent<MeshRenderer>().enabled = false;
            }

            // After reparenting, zero position, identity rotation and unit scale make the
            // visualization follow this object exactly.
            m_PadVisalization.transform.SetParent(this.transform);
            m_PadVisalization.transform.localPosition = Vector3.zero;
            m_PadVisalization.transform.localRotation = Quaternion.identity;
            m_PadVisalization.transform.localScale = Vector3.one;
        }
    }
}
