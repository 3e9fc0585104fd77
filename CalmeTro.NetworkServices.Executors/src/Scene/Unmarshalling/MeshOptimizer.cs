/*
 * Combines and transforms geometry meshes in memory. MergeMeshes concatenates vertex data and
 * shifts triangle indices, either keeping each source submesh separate or collapsing them all into
 * one. MergeByMaterials groups single-material meshes by material, merges each group into one
 * submesh, and then combines the groups into a mesh with one submesh per group. TransformMesh
 * applies a node's local scale, rotation and translation to a mesh, reversing the triangle order
 * when the scale mirrors the geometry.
 */
namespace CalmeTro.NetworkServices.Executors.Scene.Unmarshalling
{
    using CalmeTro.ViewR.Data.Geometry;
    using System.Collections.Generic;
    using System.Linq;

    /// <inheritdoc cref="IMeshOptimizer"/>
    public class MeshOptimizer : IMeshOptimizer
    {
        /// <summary>
        /// Meshes whose Vertices are null are skipped entirely, together with their materials. With
        /// mergeSubmeshes set, the result has one index list and keeps only the first material
        /// gathered. Otherwise every source submesh and every source material is appended in input
        /// order.
        /// </summary>
        public Mesh MergeMeshes(IEnumerable<Mesh> meshes, bool mergeSubmeshes)
        {
            Mesh mergedMesh = new Mesh();

            List<Vector3> vertices = new List<Vector3>();
            List<Vector3> normals = new List<Vector3>();
            List<Vector2> uVs = new List<Vector2>();
            List<List<uint>> triangles = new List<List<uint>>();
            List<Material> materials = new List<Material>();
            List<uint> mergedTriangles = new List<uint>();

            foreach (Mesh mesh in meshes)
            {
                if (mesh.Vertices != null)
                {
                    // This mesh's indices are shifted by the number of vertices already collected.
                    // For example, if earlier meshes held 4 vertices, this mesh's index 0 becomes
                    // 4 and its index 2 becomes 6.
                    uint submeshOffset = (uint)vertices.Count;

                    vertices.AddRange(mesh.Vertices);
                    normals.AddRange(mesh.Normals);
                    uVs.AddRange(mesh.UVs);
                    List<List<uint>> submeshTriangles = new List<List<uint>>();
                    for (int i = 0; i < mesh.Triangles.Count; i++)
                    {
                        if (mergeSubmeshes)
                            mergedTriangles.AddRange(mesh.Triangles[i].Select(tri => tri + submeshOffset).ToList());
                        else
                            submeshTriangles.Add(mesh.Triangles[i].Select(tri => tri + submeshOffset).ToList());
                    }

                    if (!mergeSubmeshes)
                        triangles.AddRange(submeshTriangles);
                    materials.AddRange(mesh.Materials);
                }
            }

            // Even an empty input produces one empty index list on this path.
            if (mergeSubmeshes)
                triangles = new List<List<uint>>() { mergedTriangles };

            mergedMesh.Vertices = vertices;
            mergedMesh.Normals = normals;
            mergedMesh.UVs = uVs;
            mergedMesh.Triangles = triangles;
            mergedMesh.Materials = mergeSubmeshes && materials.Count > 0 ? new List<Material>(new[] { materials[0] }) : materials;

            return mergedMesh;
        }

        /// <summary>
        /// Only meshes with exactly one material take part; all others are left out of the result.
        /// The material is the dictionary key, so meshes fall into the same group when their
        /// materials compare equal under Material's equality.
        /// </summary>
        public Mesh MergeByMaterials(IEnumerable<Mesh> meshes)
        {
            Dictionary<Material, List<Mesh>> matDictionary = new Dictionary<Material, List<Mesh>>();
            foreach (Mesh mesh in meshes)
            {
                if (mesh.Materials.Count == 1)
                {
                    if (!matDictionary.ContainsKey(mesh.Materials[0]))
                        matDictionary.Add(mesh.Materials[0], new List<Mesh>() { mesh });
                    else
                        matDictionary[mesh.Materials[0]].Add(mesh);
                }
            }
            List<Mesh> mergedMeshes = new List<Mesh>();
            foreach (KeyValuePair<Material, List<Mesh>> mat in matDictionary)
            {
                mergedMeshes.Add(this.MergeMeshes(mat.Value, true));
            }

            // Each group mesh now has a single submesh and a single material. Merging them without
            // collapsing therefore gives one submesh per group, in the same order as its material.
            return MergeMeshes(mergedMeshes, false);
        }

        public Mesh TransformMesh(Mesh mesh, Transform transform)
        {
            var transformedVertices = TransformVertices(mesh.Vertices, transform);
            var transformedNormals = TransformNormals(mesh.Normals, transform);
            
            // An odd number of negative scale axes flips winding; reversing each index list turns
            // every triangle's order around so faces keep pointing outward. An even number of
            // negative axes leaves the winding as is.
            var isToInvert = transform.LocalScale.x * transform.LocalScale.y * transform.LocalScale.z < 0;
            // UVs and Materials are the same list instances as in the input mesh, and so is
            // Triangles when it is not inverted. Later changes to those lists show in both meshes.
            return new Mesh()
            {
                Vertices = transformedVertices.ToList(),
                Normals = transformedNormals.ToList(),
                Triangles = isToInvert ? mesh.Triangles.Select(l => l.AsEnumerable().Reverse().ToList()).ToList() : mesh.Triangles,
                UVs = mesh.UVs,
                Materials = mesh.Materials
            };
        }

        /// <summary>
        /// Steps run in the order scale, rotate, translate. With scale (2,1,1), no rotation and
        /// position (0,0,5), the vertex (1,0,0) becomes (2,0,5).
        /// </summary>
        private static IEnumerable<Vector3> TransformVertices(IEnumerable<Vector3> vertices, Transform transform)
        {
            var scale = transform.LocalScale;
            var rotation = transform.LocalRotation;
            var position = transform.LocalPosition;

            return vertices.Select(ScaleVector(scale)).Select(RotateVector(rotation)).Select(TranslateVector(position));
        }

        /// <summary>
        /// Normals get the same scale and rotation but no translation, because they are directions
        /// rather than points.
        /// </summary>
        private static IEnumerable<Vector3> TransformNormals(IEnumerable<Vector3> normals, Transform transform)
        {
            var scale = transform.LocalScale;
            var rotation = transform.LocalRotation;

            return normals.Select(ScaleVector(scale)).Select(RotateVector(rotation));
        }

        /// <summary>
        /// These helpers return per-vector functions that the Select chains apply lazily. Nothing
        /// is computed until the sequence is enumerated, which happens in the ToList calls in
        /// TransformMesh.
        /// </summary>
        private static System.Func<Vector3, Vector3> ScaleVector(Vector3 scale)
        {
            return vecToScale => Vector3.Scale(vecToScale, scale);
        }

        private static System.Func<Vector3, Vector3> RotateVector(Quaternion rotation)
        {
            return vecToRotate => rotation * vecToRotate;
        }

        private static System.Func<Vector3, Vector3> TranslateVector(Vector3 translation)
        {
            return vecToTranslate => vecToTranslate + translation;
        }
    }
}
