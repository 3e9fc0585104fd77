using System;
using System.Collections.Generic;
using System.Linq;
using CalmeTro.ViewR.Common.UI.ViewModel;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.Unity.Common.ViewModel
{
    /// <summary>
    /// View model of a node's mesh. Assigning Mesh recomputes the bounding box and raises
    /// MeshAssigned; material changes replace the mesh's material list and raise a Mesh change, so
    /// views rebuild. The materials found at Init (m_InitMaterials) come back with SetMaterial(null).
    /// </summary>
    public abstract class MeshComponentViewModelBase : ViewModelBase, IMeshComponentViewModel, IBoundingBoxProvider
    {
        protected List<Material> m_InitMaterials;

        private Mesh m_Mesh;
        private BoundingBox m_BoundingBox = new BoundingBox();
        private bool m_IsEnabled = true;

        public event Action MeshAssigned;

        public Mesh Mesh
        {
            get => m_Mesh;
            protected set
            {
                m_BoundingBox = new BoundingBox(value);
                SetProperty(ref m_Mesh, value);
                MeshAssigned?.Invoke();
            }
        }

        public BoundingBox BoundingBox => m_BoundingBox;

        public bool IsEnabled
        {
            get => m_IsEnabled;
            set => SetProperty(ref m_IsEnabled, value);
        }

        /// <summary>
        /// Gives every submesh this material; null restores the initial materials.
        /// </summary>
        public void SetMaterial(Material material)
        {
            if (m_Mesh == null)
                return;

            m_Mesh.Materials = material == null
                ? m_InitMaterials
                : Enumerable.Repeat(material, Math.Max(1, m_Mesh.Triangles.Count)).ToList();
            OnPropertyChanged(nameof(Mesh));
        }

        /// <summary>
        /// Tints copies of the current materials, so the initial materials keep their colours.
        /// </summary>
        public void SetMaterialColor(Color color)
        {
            if (m_Mesh == null)
                return;

            m_Mesh.Materials = m_Mesh.Materials.Select(material =>
            {
                var tinted = (Material)material.Clone();
                tinted.Color = color;
                return tinted;
            }).ToList();
            OnPropertyChanged(nameof(Mesh));
        }
    }
}
