/*
 * Turns every mesh that a glTF node references into one ViewR Mesh, wrapped in a GLTFMesh and
 * cached under the glTF mesh index, then attaches cached meshes to nodes on request. Materials,
 * and with them images, are loaded before any mesh so primitives can pick up finished materials.
 * Each primitive's vertices, normals, colours and UVs are appended to shared lists, its indices
 * become a separate triangle list shifted past earlier vertices, and it adds one material.
 * ConvertAllMeshes must finish before SetMeshComponent, which applies the pending mirroring the
 * first time a mesh is attached.
 */
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Data.Hierarchy;
using GLTF;
using GLTF.Schema;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using CalmeTro.ViewR.Data.Component;

namespace CalmeTro.ViewR.IO.Import.GLTF.Conversion
{
    /// <summary>
    /// Converter between GLTFMesh and ViewR Mesh objects.
    /// </summary>
    public class GLTFMeshConverter
    {
        private readonly GLTFMaterialConverter m_MaterialConverter;
        /// <summary>
        /// Keyed by glTF mesh index as a string; a null value marks a mesh whose conversion is
        /// still running.
        /// </summary>
        private ConcurrentDictionary<string, GLTFMesh> m_Meshes;

        /// <summary>
        /// Guards the progress counter shared by the parallel node loop.
        /// </summary>
        readonly object currentNodeLock = new object();

        public GLTFMeshConverter(GLTFMaterialConverter materialConverter)
        {
            m_MaterialConverter = materialConverter;
        }

        public void ConvertAllMeshes(GLTFRoot root, string filePath, Action<float> progress)
        {
            m_Meshes = new ConcurrentDictionary<string, GLTFMesh>();

            m_MaterialConverter.LoadAllMaterials(root, filePath);
            var nodeCount = root.Nodes.Count;
            var currentNode = 0;

            // Parallel.ForEach returns only after all nodes are processed, so no placeholders
            // remain once this method returns unless a conversion threw.
            Parallel.ForEach(root.Nodes, (node) =>
            {
                if (node.Mesh != null)
                {
                    ConvertMesh(node.Mesh.Id, node.Mesh.Value, filePath);
                }

                // The count is read before this node's increment and outside the lock, from worker
                // threads, so reports run from 0 towards (n - 1) / n and never reach 1; with 4
                // nodes the highest possible report is 0.75.
                progress((float)currentNode / nodeCount);
                lock (currentNodeLock) { currentNode++; };
            });
        }

        /// <summary>
        /// Attaches the cached mesh to the node. While the mesh still needs flipping, any negative
        /// scale component is flipped to positive, and the mirroring is applied to the mesh data instead.
        /// </summary>
        public void SetMeshComponent(ref Data.Hierarchy.Node node, string id)
        {
            // Nothing is attached when the id has no finished mesh.
            m_Meshes.TryGetValue(id, out var gltfMesh);

            if (gltfMesh == null)
                return;

            var scale = node.LocalScale;
            bool scaleX = Math.Sign(scale.x) == -1;
            bool scaleY = Math.Sign(scale.y) == -1;
            bool scaleZ = Math.Sign(scale.z) == -1;

            // Mirroring is applied only on the first attachment of a mesh, because the flag is
            // cleared below; a later node sharing the mesh takes neither branch and keeps its
            // scale as read.
            if ((scaleX || scaleY || scaleZ) && gltfMesh.NeedsToBeFlipped)
            {
                scale = GLTFDataManipulator.FlipVector3(scale, scaleX, scaleY, scaleZ);
                node.LocalScale = scale;
                if (gltfMesh.NeedsToBeFlipped)
                {
                    // After the scale flip, each triangle list has its winding reversed in place
                    // and is re-added to a fresh outer list.
                    var triangles = gltfMesh.Mesh.Triangles;
                    if (triangles != null)
                    {
                        gltfMesh.Mesh.Triangles = new List<List<uint>>();
                        foreach (var triangleArray in triangles)
                        {
                            var viewRTriangleArray = GLTFDataTypeConverter.ToViewRTriangleArray(triangleArray);
                            var vrTriangles = new List<List<uint>>{viewRTriangleArray};
                            if(viewRTriangleArray != null)
                                gltfMesh.Mesh.Triangles.AddRange(vrTriangles);
                        }
                    }
                }
            }
            else if (gltfMesh.NeedsToBeFlipped)
            {
                // With no negative scale the mirroring goes into the data: vertices and normals
                // pass through FlipVector3Array with the same true flag the node converter uses
                // for positions.
                gltfMesh.Mesh.Vertices =
                    GLTFDataManipulator.FlipVector3Array(gltfMesh.Mesh.Vertices.ToArray(), true).ToList();
                gltfMesh.Mesh.Normals =
                    GLTFDataManipulator.FlipVector3Array(gltfMesh.Mesh.Normals.ToArray(), true).ToList();
            }
            gltfMesh.NeedsToBeFlipped = false;

            // The same GLTFMesh object is added to each node that references this mesh.
            node.Components.Add(gltfMesh);
        }

        #region PrivateMethods

        private void ConvertMesh(int meshId, global::GLTF.Schema.GLTFMesh gltfMesh, string filePath)
        {
            string id = meshId.ToString();
            // Nodes sharing a mesh arrive concurrently; the first to add the placeholder converts
            // it and the others return.
            if (!m_Meshes.TryAdd(id, null))
            {
                return;
            }

            var mesh = new Mesh();

            foreach (var meshPrimitive in gltfMesh.Primitives)
            {
                var drawMode = meshPrimitive.Mode;

                if (drawMode != DrawMode.Triangles)
                {
                    // The exception leaves ConvertAllMeshes wrapped in an AggregateException by
                    // Parallel.ForEach.
                    throw new Exception("Only TRIANGLE mode is supported for GLTF import.");
                }

                var meshAttributes = GLTFBinaryDataLoader.ConstructMeshAttributes(filePath, meshPrimitive);

                // Vertices must be appended before SetTrianglesInMesh runs, because the index
                // shift is computed from the vertex count after this primitive's vertices are in.
                mesh = SetVerticesInMesh(meshAttributes, mesh);
                mesh = SetNormalsInMesh(meshAttributes, mesh);
                mesh = SetColorsInMesh(meshAttributes, mesh);
                mesh = SetUVsInMesh(meshAttributes, mesh);
                mesh = SetTrianglesInMesh(meshAttributes, mesh);

                if (meshPrimitive.Material != null)
                {
                    mesh = SetMaterialsInMesh(meshPrimitive.Material.Id.ToString(), mesh);
                }
                else
                {
                    // A primitive without a material still gets a fresh one named by a new Guid,
                    // so the material list keeps one entry per primitive.
                    mesh.Materials.Add(new Material { Name = Guid.NewGuid().ToString() });
                }
            }

            m_Meshes[id] = new GLTFMesh(mesh);
        }

        #region Mesh Converter

        private static Mesh SetVerticesInMesh(IReadOnlyDictionary<string, AttributeAccessor> meshAttributes, Mesh mesh)
        {
            if (!meshAttributes.ContainsKey(SemanticProperties.POSITION))
            {
                return mesh;
            }

            var attribute = meshAttributes[SemanticProperties.POSITION];

            var vrVertices = GLTFDataTypeConverter.ToViewRVector3Array(attribute.AccessorContent.AsVertices);
            if(vrVertices != null)
                mesh.Vertices.AddRange(vrVertices);

            return mesh;
        }

        private static Mesh SetTrianglesInMesh(IReadOnlyDictionary<string, AttributeAccessor> meshAttributes, Mesh mesh)
        {
            if (!meshAttributes.ContainsKey(SemanticProperties.INDICES))
            {
                return mesh;
            }

            var attribute = meshAttributes[SemanticProperties.INDICES];
            var triangle = attribute.AccessorContent.AsTriangles.ToList();
            var triangles = mesh.Triangles ?? new List<List<uint>>();

            // The indices of a later primitive are shifted by the number of vertices appended
            // before its own, because their vertices are appended after the earlier ones. For
            // example, if 8 vertices came before, index 0 becomes 8.
            if (meshAttributes.ContainsKey(SemanticProperties.POSITION))
            {
                var indicesShift = (uint)(mesh.Vertices.Count - meshAttributes[SemanticProperties.POSITION].AccessorContent.AsVertices.Count());
                for (var i = 0; i < triangle.Count; i++)
                    triangle[i] += indicesShift;
            }

            // Each primitive with indices adds its own list to Mesh.Triangles.
            triangles.Add(triangle);

            mesh.Triangles = triangles;

            return mesh;
        }


        private static Mesh SetNormalsInMesh(IReadOnlyDictionary<string, AttributeAccessor> meshAttributes, Mesh mesh)
        {
            if (!meshAttributes.ContainsKey(SemanticProperties.NORMAL))
            {
                return mesh;
            }

            var attribute = meshAttributes[SemanticProperties.NORMAL];
            var vrVertices = GLTFDataTypeConverter.ToViewRVector3Array(attribute.AccessorContent.AsNormals);
            if (vrVertices != null)
                mesh.Normals.AddRange(vrVertices);

            return mesh;
        }

        private static Mesh SetUVsInMesh(IReadOnlyDictionary<string, AttributeAccessor> meshAttributes, Mesh mesh)
        {
            // Only the first UV set, TEXCOORD_0, is imported; other sets are ignored.
            if (!meshAttributes.ContainsKey(SemanticProperties.TexCoord(0)))
            {
                return mesh;
            }

            var attribute = meshAttributes[SemanticProperties.TexCoord(0)];

            var vrUVs = GLTFDataTypeConverter.ToViewRVector2Array(attribute.AccessorContent.AsTexcoords);
            vrUVs = GLTFDataManipulator.FlipVector2Array(vrUVs, false, true);

            if (vrUVs != null)
                mesh.UVs.AddRange(vrUVs);

            return mesh;
        }

        private Mesh SetMaterialsInMesh(string id, Mesh mesh)
        {
            // Adds whatever GetMaterial returns, which is null when no material was converted
            // under that id.
            var material = m_MaterialConverter.GetMaterial(id);
            mesh.Materials.Add(material);
            return mesh;
        }

        private static Mesh SetColorsInMesh(IReadOnlyDictionary<string, AttributeAccessor> meshAttributes, Mesh mesh)
        {
            // Only the first colour set is imported; each colour is gamma-converted and loses its
            // alpha.
            if (!meshAttributes.ContainsKey(SemanticProperties.Color(0)))
            {
                return mesh;
            }

            var attribute = meshAttributes[SemanticProperties.Color(0)];

            var colors = GLTFDataTypeConverter.ToViewRColorArray(attribute.AccessorContent.AsColors);

            if(colors != null)
                mesh.Colors.AddRange(colors);

            return mesh;
        }

        #endregion

        #endregion
    }
}
