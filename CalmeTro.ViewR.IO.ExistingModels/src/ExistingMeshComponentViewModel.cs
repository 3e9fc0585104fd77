/*
 * View model for a node's existing mesh that exposes its enabled flag, the source GameObject and a
 * bounding box computed from that object's mesh.
 */
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Unity.Common.ViewModel;
using CalmeTro.ViewR.Unity.Utils;
using UnityEngine;
using UnityEngine.Rendering;

namespace CalmeTro.ViewR.IO.ExistingModels
{
    public class ExistingMeshComponentViewModel : IComponentViewModel, IBoundingBoxProvider
    {
        private bool m_IsEnabled;
        protected BoundingBox m_boundingBox;

        
        public bool IsEnabled
        {
            get => m_IsEnabled;
            set => m_IsEnabled = value;
        }

        public GameObject ExistingMeshProvider { get; set; }

        public BoundingBox BoundingBox
        {
            get
            {
                // The box is built once from the shared mesh's local bounds, with centre and size
                // converted to right-handed coordinates, and then cached. It needs
                // ExistingMeshProvider to be set and to carry a MeshFilter.
                if (m_boundingBox == null)
                {
                    var converter = new COSConverter();
                    var bounds = ExistingMeshProvider.GetComponent<MeshFilter>().sharedMesh.bounds;
                    m_boundingBox = new BoundingBox(converter.TransformPointToRHS(bounds.center), converter.TransformPointToRHS(bounds.size));
                }
                return m_boundingBox;
            }
        }
    }
}
