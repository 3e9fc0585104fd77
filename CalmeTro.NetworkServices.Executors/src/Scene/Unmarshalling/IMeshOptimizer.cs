/*
 * Contract for mesh operations: merging meshes with optional submesh merging, merging grouped by
 * material, and applying a transform to a mesh.
 */
using System.Collections.Generic;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.NetworkServices.Executors.Scene.Unmarshalling
{
    public interface IMeshOptimizer
    {
        Mesh MergeMeshes(IEnumerable<Mesh> meshes, bool mergeSubmeshes);
        Mesh MergeByMaterials(IEnumerable<Mesh> meshes);
        Mesh TransformMesh(Mesh mesh, Transform transform);
    }
}
