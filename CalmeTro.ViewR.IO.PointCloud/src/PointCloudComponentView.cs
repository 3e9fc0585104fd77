/*
 * Unity component that renders a point cloud as child objects, one per mesh, each with its own
 * material instance. Its bound properties drive it: PointCloud rebuilds the children, PointSize
 * writes the _Size shader float to every material, and IsEnabled toggles each child renderer. A
 * size set before any meshes exist is remembered and applied once the children are built. Dispose
 * destroys the children and then this component.
 */
using CalmeTro.ViewR.Unity.Common.UI.View;
using CalmeTro.ViewR.Unity.View;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Profiling;

namespace CalmeTro.ViewR.IO.PointCloud
{
    public class PointCloudComponentView : UIInputElementUnity, IComponentView, System.IDisposable
    {
        private bool m_IsEnabled;
        private PointCloud m_pointCloud;
        private float m_pointSize;
        /// <summary>
        /// Records that a size was assigned, so that BuildChildren reapplies it; without an
        /// assignment the 0 default is never pushed to the materials.
        /// </summary>
        private bool m_pointSizeSet;

        private INodeView m_nodeView;
        private List<Transform> m_pointCloudSubComponents = new List<Transform>();
        /// <summary>
        /// One material per child, at the same index as its mesh; null until the first build.
        /// </summary>
        private Material[] m_materials;

        public override bool IsEnabled
        {
            get => m_IsEnabled;
            // Only the renderers present now are toggled; children built later start enabled
            // whatever this value is.
            set
            {
                m_IsEnabled = value;
                UpdatePointStatus(m_IsEnabled);
            }
        }

        public Material PointCloudMaterial { get; set; }

        public PointCloud PointCloud
        {
            get => m_pointCloud;
            set
            {
                m_pointCloud = value;
                // Assigning null leaves the existing children in place.
                if (m_pointCloud != null)
                {
                    UpdatePointCloud(m_pointCloud);
                }
            }
        }

        public float PointSize
        {
            get => m_pointSize;
            set
            {
                m_pointSize = value;
                m_pointSizeSet = true;
                UpdatePointSize(m_pointSize);
            }
        }

        public void Init(INodeView pItem)
        {
            m_nodeView = pItem;
        }

        #region IDisposable

        private bool disposedValue = false;

        /// <summary>
        /// disposedValue makes any second call a no-op.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    foreach (Transform pointmesh in m_pointCloudSubComponents)
                    {
                        Object.Destroy(pointmesh.gameObject);
                    }

                    // Object.Destroy takes effect at the end of the frame, so the component is
                    // still reachable for the rest of the current frame.
                    Object.Destroy(this);
                }

                disposedValue = true;
            }
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
        }

        #endregion IDisposable

        private void UpdatePointCloud(PointCloud pointCloud)
        {
            // A cloud without a mesh array keeps the current children.
            if (pointCloud != null && pointCloud.PointCloudMeshArray != null)
            {
                BuildChildren(pointCloud.PointCloudMeshArray);
            }
        }

        private void BuildChildren(Mesh[] meshes)
        {
            // The old children are removed before the rebuild; their list is cleared right away,
            // although Unity destroys the objects at frame end.
            foreach (Transform pointmesh in m_pointCloudSubComponents)
            {
                Object.Destroy(pointmesh.gameObject);
            }
            m_pointCloudSubComponents.Clear();
            m_materials = new Material[meshes.Length];
            for (int i = 0; i < meshes.Length; i++)
            {
                GameObject pPointCloudPart = new GameObject("PointCloudMesh", typeof(MeshRenderer), typeof(MeshFilter));
                pPointCloudPart.GetComponent<MeshFilter>().mesh = meshes[i];
                // A new Material copy of the loaded resource per child lets size changes affect
                // only these renderers and not the shared asset.
                pPointCloudPart.GetComponent<MeshRenderer>().material = m_materials[i] = new Material(Resources.Load<Material>("Materials/MeshPointsDX11QuadCircle"));
                //adding instance to parent element
                pPointCloudPart.transform.SetParent(transform);
                // Resetting the local transform places each child exactly on the node's own
                // position, rotation and scale.
                pPointCloudPart.transform.localPosition = Vector3.zero;
                pPointCloudPart.transform.localRotation = Quaternion.identity;
                pPointCloudPart.transform.localScale = Vector3.one;
                m_pointCloudSubComponents.Add(pPointCloudPart.transform);
            }
            // Reapplies a size that arrived before the meshes did.
            if (m_pointSizeSet)
            {
                UpdatePointSize(m_pointSize);
            }
        }

        private void UpdatePointSize(float pointSize)
        {
            // Before the first build there is nothing to update; the size is already stored for
            // later.
            if (m_materials == null)
            {
                return;
            }
            foreach (var material in m_materials)
            {
                material.SetFloat("_Size", pointSize);
            }
        }

        private void UpdatePointStatus(bool isEnabled)
        {
            for (int i = 0; i < m_pointCloudSubComponents.Count; i++)
            {
                // GetComponent runs per child, so each toggle costs one lookup for each mesh.
                m_pointCloudSubComponents[i].GetComponent<MeshRenderer>().enabled = isEnabled;
            }
        }
    }
}
