/*
 * Turns a geometry mesh into a Unity mesh and materials and attaches them to a MeshComponentView's
 * filter, collider and renderer. Converted meshes and materials are cached in static concurrent
 * dictionaries keyed by the source objects, so a source mesh used by several components is
 * converted once and the Unity mesh is shared among them. Conversion swaps the y and z coordinates
 * and reverses the winding of each triangle. The materials are either one loaded resource material
 * placed on every submesh or a conversion of each source material.
 */
using CalmeTro.ViewR.Unity.Common;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Rendering;
using AppearanceLibMaterial = CalmeTro.ViewR.Data.Geometry.Material;

namespace CalmeTro.ViewR.Unity.View.Components.Mesh
{
    internal class MeshBuilder : IMeshComponentBuilder
    {
        /// <summary>
        /// Reloaded by every constructor and shared by all instances.
        /// </summary>
        private static UnityEngine.Material m_OpenCascadeMaterial;
        /// <summary>
        /// Lookups use the source mesh as key, so an equal source mesh reuses the Unity mesh
        /// already stored.
        /// </summary>
        private static ConcurrentDictionary<CalmeTro.ViewR.Data.Geometry.Mesh, UnityEngine.Mesh> m_builtMeshes = new ConcurrentDictionary<CalmeTro.ViewR.Data.Geometry.Mesh, UnityEngine.Mesh>();
        private static ConcurrentDictionary<CalmeTro.ViewR.Data.Geometry.Material, UnityEngine.Material> m_builtMaterials = new ConcurrentDictionary<CalmeTro.ViewR.Data.Geometry.Material, UnityEngine.Material>();
        private static CalmeTro.ViewR.Unity.AppearanceLibrary.MaterialConverter m_MaterialBuilder = new CalmeTro.ViewR.Unity.AppearanceLibrary.MaterialConverter();

        /// <summary>
        /// False only while BuildMesh runs.
        /// </summary>
        private bool mIsReady = true;

        #region IGeometryBuilder

        /// <summary>
        /// gets true if geometry is completly build, false if build is started or in progress
        /// </summary>
        public bool IsReady { get => mIsReady; }
        #endregion

        #region constructor

        /// <summary>
        /// Constructs a mesh builder
        /// </summary>
        public MeshBuilder()
        {
            m_OpenCascadeMaterial = Resources.Load<UnityEngine.Material>("Materials/OpenCascadeColors");
        }
        #endregion

        #region methods

        /// <summary>
        /// main function for building the mesh
        /// </summary>
        /// <param name="pMesh">data to build from</param>
        /// <param name="pMeshComponent">component that is finalized</param>
        public void BuildMesh(CalmeTro.ViewR.Data.Geometry.Mesh pMesh, MeshComponentView pMeshComponent)
        {
            mIsReady = false;

            // With a null mesh or component nothing is attached, but the builder still ends ready.
            if( pMesh != null && pMeshComponent != null)
                AttachMeshToMeshComponent(pMesh, pMeshComponent);

            mIsReady = true;
        }
        private static void AttachMeshToMeshComponent(CalmeTro.ViewR.Data.Geometry.Mesh viewRMesh, MeshComponentView meshComponent)
        {
            // Under concurrent calls the converter may run more than once for the same key, but
            // only one result is stored and returned.
            var unityMesh = m_builtMeshes.GetOrAdd(viewRMesh, ViewRMeshToUnityMesh);
            // The filter and the collider share one mesh object.
            meshComponent.MeshFilter.sharedMesh = unityMesh;
            meshComponent.MeshCollider.sharedMesh = unityMesh;

            if (AreOpenCascadeMaterials(viewRMesh.Materials))
            {
                // One slot per submesh, because renderers match materials to submeshes by index.
                var materials = new UnityEngine.Material[meshComponent.MeshFilter.sharedMesh.subMeshCount];
                for (var index = 0; index < materials.Length; index++)
                {
                    materials[index] = m_OpenCascadeMaterial;
                }

                meshComponent.MeshRenderer.sharedMaterials = materials;
            }
            else
            {
                UnityEngine.Material[] unityMaterials = ConvertMaterials(viewRMesh.Materials).ToArray();
                meshComponent.MeshRenderer.materials = unityMaterials;
            }
        }

        private static bool AreOpenCascadeMaterials(IReadOnlyList<AppearanceLibMaterial> materials)
        {
            // A null list counts as the resource-material case; an empty list does not and yields
            // no materials. Only the first material's name is checked.
            return materials == null || (materials.Count != 0 && materials[0].Name == "OpenCascadeMaterial");
        }

        private static List<UnityEngine.Material> ConvertMaterials(IEnumerable<AppearanceLibMaterial> viewRMaterials)
        {
            List<UnityEngine.Material> unityMaterials = new List<UnityEngine.Material>();
            foreach (AppearanceLibMaterial material in viewRMaterials)
            {
                // A null conversion result is cached as well and then skipped, so the array can be
                // shorter than the submesh count.
                var unityMaterial = m_builtMaterials.GetOrAdd(material, m_MaterialBuilder.BuildMaterial);
                if (unityMaterial != null)
                    unityMaterials.Add(unityMaterial);
            }

            return unityMaterials;
        }

        private static UnityEngine.Mesh ViewRMeshToUnityMesh(CalmeTro.ViewR.Data.Geometry.Mesh pViewRMesh)
        {
            UnityEngine.Mesh unityMesh = new UnityEngine.Mesh();
            // Above 65535 vertices, 16-bit indices cannot address every vertex, so the 32-bit
            // format is set before the vertices are assigned.
            if(pViewRMesh.Vertices.Count > ushort.MaxValue)
            {
                unityMesh.indexFormat = IndexFormat.UInt32;
            }

            unityMesh.vertices = pViewRMesh.Vertices.ConvertAll(ViewRVector3Converter).ToArray();
            unityMesh.normals = pViewRMesh.Normals.ConvertAll(ViewRVector3Converter).ToArray();
            // UVs are only assigned when there is exactly one per vertex.
            if (pViewRMesh.UVs.Count == pViewRMesh.Vertices.Count)
                unityMesh.uv = pViewRMesh.UVs.ConvertAll(ViewRVector2Converter).ToArray();

            // Each triangle list becomes one submesh.
            unityMesh.subMeshCount = pViewRMesh.Triangles.Count;
            for (int i = 0; i < pViewRMesh.Triangles.Count; i++)
            {
                unityMesh.SetTriangles( FlipTriangles(pViewRMesh.Triangles[i]), i );
            }
            unityMesh.RecalculateBounds();
            return unityMesh;
        }

        private static UnityEngine.Vector3 ViewRVector3Converter(CalmeTro.ViewR.Data.Geometry.Vector3 importVec)
        {
            // Swapping two axes mirrors the geometry, which is why FlipTriangles reverses the
            // winding to keep faces pointing the same way; normals go through the same swap.
            return new UnityEngine.Vector3(importVec.x, importVec.z, importVec.y);
        }

        private static UnityEngine.Vector2 ViewRVector2Converter(CalmeTro.ViewR.Data.Geometry.Vector2 importVec)
        {
            return new UnityEngine.Vector2(importVec.X, importVec.Y);
        }

        private static List<int> FlipTriangles(List<uint> triangles)
        {
            // Trailing indices that do not form a full triangle are dropped; for example, 7
            // indices give 2 triangles.
            int count = triangles.Count / 3;
            List<int> exportedInts = new List<int>(triangles.Count);
            for (int i = 0; i < count; i++)
            {
                // Writes (a, b, c) as (c, b, a); Convert.ToInt32 throws OverflowException for
                // indices above int.MaxValue.
                exportedInts.Add(Convert.ToInt32(triangles[i * 3 + 2]));
                exportedInts.Add(Convert.ToInt32(triangles[i * 3 + 1]));
                exportedInts.Add(Convert.ToInt32(triangles[i * 3]));
            }
            return exportedInts;
        }
        #endregion
    }
}
