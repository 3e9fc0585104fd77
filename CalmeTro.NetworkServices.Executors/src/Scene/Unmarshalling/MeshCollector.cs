/*
 * Flattens a component hierarchy into one mesh list. It recurses through component instances,
 * resolves each reference in the data cache's node map and transforms the child meshes by the
 * instance transform. It then appends the component's own unmarshalled meshes. A set of the
 * components on the current recursion path detects cycles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalmeTro.NetworkServices.Payloads.Planner;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Data.Hierarchy;

namespace CalmeTro.NetworkServices.Executors.Scene.Unmarshalling
{
    public class MeshCollector : IMeshCollector
    {
        private readonly IMeshUnmarshalling m_MeshUnmarshalling;
        private readonly IMeshOptimizer m_MeshOptimizer;

        public MeshCollector(IMeshUnmarshalling meshUnmarshalling, IMeshOptimizer meshOptimizer)
        {
            m_MeshUnmarshalling = meshUnmarshalling;
            m_MeshOptimizer = meshOptimizer;
        }

        public List<Mesh> Collect(ComponentPayload componentPayload, DataCache dataCache)
        {
            return Collect(componentPayload, dataCache, new HashSet<ComponentPayload>());
        }

        private List<Mesh> Collect(ComponentPayload componentPayload, DataCache dataCache, HashSet<ComponentPayload> ancestors)
        {
            // The set holds only the current path, because each component is removed on the way
            // out. A component reached through different branches is therefore allowed, while one
            // that references itself directly or through its descendants throws.
            if (!ancestors.Add(componentPayload))
            {
                throw new InvalidOperationException("Component hierarchy contains a cyclic component reference.");
            }

            var meshList = new List<Mesh>();
            if (componentPayload.Instances != null)
            {
                foreach (ComponentInstancePayload instance in componentPayload.Instances)
                {
                    var instanceTransform = (Transform)instance.Transform;
                    // Nested instances compose from the inside out. If A instances B with T1 and B
                    // instances C with T2, a mesh m of C reaches A as
                    // TransformMesh(TransformMesh(m, T2), T1).
                    meshList.AddRange(Collect(dataCache.NodeMap[instance.ComponentRef], dataCache, ancestors).Select(m => m_MeshOptimizer.TransformMesh(m, instanceTransform)));
                }
            }
            if (componentPayload.Meshes != null)
            {
                meshList.AddRange(componentPayload.Meshes.Select(x => m_MeshUnmarshalling.Unmarshall(x)));
            }

            ancestors.Remove(componentPayload);
            return meshList;
        }
    }
}
