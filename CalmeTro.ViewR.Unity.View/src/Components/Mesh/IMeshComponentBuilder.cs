/*
 * Declares a builder that fills a mesh component view from geometry mesh data and reports whether
 * it is ready.
 */
using CalmeTro.ViewR.Data.Geometry;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.View.Components.Mesh
{
    public interface IMeshComponentBuilder
    {
        /// <summary>
        /// Ready for Mesh-Update?
        /// </summary>
        bool IsReady { get; }
        void BuildMesh(Data.Geometry.Mesh pMesh, MeshComponentView pMeshComponent);
    }
}
