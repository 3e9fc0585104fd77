/*
 * Builds a scene node hierarchy from component payloads, attaching meshes and product metadata.
 * UnmarshallAsync makes the node and then takes one of two paths. Combined mode gives each
 * instance one child whose mesh merges that component's collected meshes and caches the result by
 * component ID. Uncombined mode recurses and keeps the full subtree. Instance references resolve
 * through the shared DataCache NodeMap, and merged meshes are shared through its CombinedMap, so
 * repeated instances of one component reuse one mesh. Merges of several meshes run on the thread
 * pool via Task.Run.
 */
using System.Linq;
using System.Threading.Tasks;
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.NetworkServices.Payloads.Planner;
using CalmeTro.ViewR.Data.Component;

namespace CalmeTro.NetworkServices.Executors.Scene.Unmarshalling
{
    public class NodeUnmarshalling : INodeUnmarshalling
    {
        /// <summary>
        /// Shared with the mesh collector; NodeMap resolves instance references and CombinedMap
        /// keeps merged meshes per component ID across calls.
        /// </summary>
        private readonly DataCache m_DataCache;
        private readonly IMeshUnmarshalling m_MeshMarshalling;
        private readonly IMeshCollector m_MeshCollector;
        private readonly IMeshOptimizer m_MeshOptimizer;
        /// <summary>
        /// Category label given to every metadata entry built from ArticleInfo.
        /// </summary>
        private const string ProductInfo = "Product Info";

        public NodeUnmarshalling(DataCache dataCache, IMeshUnmarshalling meshMarshalling,
            IMeshCollector meshCollector, IMeshOptimizer meshOptimizer)
        {
            m_DataCache = dataCache;
            m_MeshMarshalling = meshMarshalling;
            m_MeshCollector = meshCollector;
            m_MeshOptimizer = meshOptimizer;
        }
        
        public async Task<ViewR.Data.Hierarchy.INode> UnmarshallAsync(ComponentPayload payload, bool combine)
        {
            ViewR.Data.Hierarchy.Node node = NodeFactory.Make(payload);
            if (combine) await UnmarshallCombined(payload, node);
            else await UnmarshallUncombined(payload, node);
            
            // Metadata is added only when ArticleInfo exists; each value has carriage returns
            // removed, line feeds turned into <br> and backslashes into slashes, so a\r\nb\c
            // becomes a<br>b/c.
            if (payload.ArticleInfo != null)
            {
                MetaDataComponent metaDataComponent = new MetaDataComponent
                {
                    MetaData = payload.ArticleInfo?.Select((s) => new ViewR.Data.MetaData(s.Key, ProductInfo,
                        s.Value.Replace($"\r", "")
                            .Replace($"\n", "<br>").Replace(@"\", "/"))).ToArray() ??
                               new ViewR.Data.MetaData[] { },
                };
                node.Components.Add(metaDataComponent);
            }

            return node;
        }

        private async Task UnmarshallCombined(ComponentPayload payload, ViewR.Data.Hierarchy.INode node)
        {
            // Without instances, the component's own meshes become the node's mesh; with
            // instances, only the per-instance children get meshes and the component's own meshes
            // are not added.
            if (payload.Instances is null || payload.Instances.Length == 0)
            {
                if (payload.Meshes is null || payload.Meshes.Length == 0) return;
                
                // A single mesh is unmarshalled directly on the calling thread; two or more are
                // unmarshalled and merged by material on a background task. No meshes leaves the
                // node without a mesh component.
                var mesh = payload.Meshes.Length > 1
                        ? await MergeChildrenAsync(payload)
                        : m_MeshMarshalling.Unmarshall(payload.Meshes[0]);
                node.Components.Add(new ServiceMeshComponent{Mesh = mesh});
                return;
            }

            foreach (ComponentInstancePayload payloadInstance in payload.Instances)
            {
                // The reference must be present in NodeMap; the child takes the instance transform
                // and is named after the reference.
                var childComponent = m_DataCache.NodeMap[payloadInstance.ComponentRef];
                var child = NodeFactory.Make(payloadInstance.Transform);
                child.Name = payloadInstance.ComponentRef;
                child.IsSelectable = child.IsSelectable;

                ViewR.Data.Geometry.Mesh mesh;
                // Merged meshes are cached per component ID, so a component used by many instances
                // is collected and merged once and the same Mesh object is shared by those
                // children.
                if (m_DataCache.CombinedMap.TryGetValue(childComponent.ID, out ViewR.Data.Geometry.Mesh combinedMesh))
                {
                    mesh = combinedMesh;
                }
                else
                {
                    mesh = await CombineChildrenAsync(childComponent);
                    m_DataCache.CombinedMap.TryAdd(childComponent.ID, mesh);
                }
                child.Components.Add(new ServiceMeshComponent{Mesh = mesh});
                node.Children.Add(child);
            }
        }

        private async Task UnmarshallUncombined(ComponentPayload payload, ViewR.Data.Hierarchy.INode node)
        {
            // Unlike combined mode, the node keeps its own mesh even when it also has instances.
            if (payload.Meshes != null && payload.Meshes.Length > 0)
            {
                var mesh = payload.Meshes.Length > 1
                        ? await MergeChildrenAsync(payload)
                        : m_MeshMarshalling.Unmarshall(payload.Meshes[0]);
                node.Components.Add(new ServiceMeshComponent{Mesh = mesh});
            }

            if (payload.Instances != null)
            {
                foreach (ComponentInstancePayload componentInstancePayload in payload.Instances)
                {
                    ComponentPayload childComponent = m_DataCache.NodeMap[componentInstancePayload.ComponentRef];
                    // Recursion is always uncombined, so the whole subtree is converted node by
                    // node; each instance's transform places its child, as in combined mode.
                    var child = await UnmarshallAsync(childComponent, false);
                    NodeFactory.Updatetransform(child, componentInstancePayload.Transform);
                    node.Children.Add(child);
                }
            }
        }

        private Task<ViewR.Data.Geometry.Mesh> MergeChildrenAsync(ComponentPayload componentPayload)
        {
            // Moves the merge off the calling thread; it is reached only when the payload has at
            // least two meshes.
            return Task.Run(() => MergeChildren(componentPayload));
        }

        private ViewR.Data.Geometry.Mesh MergeChildren(ComponentPayload componentPayload)
        {
            return m_MeshOptimizer
                .MergeByMaterials(componentPayload.Meshes.Select(x => m_MeshMarshalling.Unmarshall(x)));
        }

        private Task<ViewR.Data.Geometry.Mesh> CombineChildrenAsync(ComponentPayload componentPayload)
        {
            return Task.Run(() => CombineChildren(componentPayload));
        }

        private ViewR.Data.Geometry.Mesh CombineChildren(ComponentPayload componentPayload)
        {
            // Merges by material every mesh the collector returns for the component, giving one
            // mesh for the whole component.
            return m_MeshOptimizer.MergeByMaterials(m_MeshCollector.Collect(componentPayload, m_DataCache));
        }
    }
}
