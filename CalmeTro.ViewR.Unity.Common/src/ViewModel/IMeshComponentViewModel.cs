/*
 * View-model contract for a mesh component: enabling it, setting its material and color, its
 * bounding box and mesh, and MeshAssigned to announce a mesh.
 */
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Data;
using CalmeTro.ViewR.Data.Geometry;
using System;

namespace CalmeTro.ViewR.Unity.Common.ViewModel
{
    public interface IMeshComponentViewModel : IComponentViewModel
    {
        event Action MeshAssigned;
        void SetMaterial(Material material);
        void SetMaterialColor(Color color);

        bool IsEnabled { get; set; }
        BoundingBox BoundingBox { get; }
        Data.Geometry.Mesh Mesh { get; }
    }
}
