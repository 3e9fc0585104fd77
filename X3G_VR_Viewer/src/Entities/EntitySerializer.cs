/*
 * Turns entities into a flat list of network payloads for the scene transfer: one component
 * payload per distinct component in each entity's geometry tree, then material payloads for those
 * components and, when it changed, the environment map. Serialize fetches the top-level component
 * of each entity and walks its instance tree depth first. A dictionary keyed by component name
 * collects the payloads, so a component shared by several instances is serialized once. Top-level
 * components take the entity's ID as their name and carry the document scale.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.NetworkServices.Payloads.Data;
using CalmeTro.NetworkServices.Payloads.Planner;
using CalmeTro.pConInterface.Document;
using CalmeTro.pConInterface.Entity;
using CalmeTro.pConInterface.Geometry;
using MeshPayload = CalmeTro.NetworkServices.Payloads.Planner.MeshPayload;

namespace X3G_VR_Viewer.Entities
{
    public class EntitySerializer : IEntitySerializer
    {
        public EntitySerializer(IGeometryManagerAdapter geometryManagerAdapter,
            IDocumentManagerAdapter documentManagerAdapter, IMaterialResourceLocator materialResourceLocator, IArticleSerializer articleSerializer, IEnvironmentSerializer environmentSerializer)
        {
            m_GeometryManagerAdapter = geometryManagerAdapter;
            m_DocumentManagerAdapter = documentManagerAdapter;
            m_MaterialResourceLocator = materialResourceLocator;
            m_ArticleSerializer = articleSerializer;
            m_EnvironmentSerializer = environmentSerializer;
        }

        public IEnumerable<PayloadBase> Serialize(IDbEntityAdapter[] entities)
        {
            // Applied only to top-level components; nested ones get 1.0, so the scale is not
            // compounded down the tree.
            var scale = m_DocumentManagerAdapter.GetDocumentScale();

            var payloadDictionary = new Dictionary<object, PayloadBase>();
            // Indexed alongside entities below, so this must yield one component per entity in the
            // same order.
            var geComponentAdapters = m_GeometryManagerAdapter.Get3DComponents(entities).ToArray();

            for (var i = 0; i < geComponentAdapters.Length; i++)
            {
                // The entity ID replaces the component name, so each entity gets its own top-level
                // payload even when two entities share geometry.
                SerializeComponentRecursive(geComponentAdapters[i], payloadDictionary, true, scale, entities[i].ID, entities[i].Color);
            }

            var allPayloads = new List<PayloadBase>(payloadDictionary.Values);
            // Materials are looked up from the component payloads only, after the whole tree has
            // been collected.
            var allComponents = allPayloads.OfType<ComponentPayload>().ToArray();
            var allMaterials = m_MaterialResourceLocator.GetAllResources(allComponents);
            allPayloads.AddRange(allMaterials);
            // Appended last; ShouldSendEnvironment also refreshes the cached image, so it is
            // queried once per call.
            if (m_EnvironmentSerializer.ShouldSendEnvironment()) allPayloads.Add(m_EnvironmentSerializer.CurrentEnvironment);
            return allPayloads;
        }

        private void SerializeComponentRecursive(IGeComponentAdapter geComponentAdapter,
            Dictionary<object, PayloadBase> payloadDictionary, bool isTopLevel, float scale, string nameOverwrite, CalmeTro.ViewR.Data.Geometry.Color color)
        {
            // An unnamed component gets a fresh GUID on each visit. Such a component is never
            // deduplicated, and its instances reference it by that GUID.
            var name = string.IsNullOrEmpty(geComponentAdapter.Name) ? Guid.NewGuid().ToString() : geComponentAdapter.Name;
            // A non-empty override wins over the component's own name; children receive the name
            // their parent chose, so their ID matches the parent's ComponentRef.
            if(!string.IsNullOrEmpty(nameOverwrite)) name = nameOverwrite;
            // Already serialized under this name, e.g. a child component "Leg" referenced by four
            // instances produces one payload and four references.
            if (payloadDictionary.ContainsKey(name)) return;
            var componentInstances = new List<ComponentInstancePayload>();
            foreach (var geComponentInstanceAdapter in geComponentAdapter.Instances)
            {
                var childComponent = geComponentInstanceAdapter.Component;
                var childName = string.IsNullOrEmpty(childComponent.Name) ? Guid.NewGuid().ToString() : childComponent.Name;
                var componentInstancePayload = new ComponentInstancePayload
                {
                    ComponentRef = childName,
                    Transform = geComponentInstanceAdapter.Transform
                };
                componentInstances.Add(componentInstancePayload);
                // The child gets scale 1.0 and is registered under childName, the same value
                // stored in ComponentRef above.
                SerializeComponentRecursive(childComponent, payloadDictionary, false, 1.0f, childName, color);
            }
            var componentPayload = new ComponentPayload
            {
                ID = name,
                IsTopLevel = isTopLevel,
                Instances = componentInstances.ToArray(),
                Meshes = geComponentAdapter.Meshes.Select(x => x.AsMeshPayload()).ToArray(),
                LocalScale = new Vector3Payload { X = scale, Y = scale, Z = scale }
            };

            // The article serializer may return a different payload object; the returned one is
            // what gets stored.
            componentPayload = m_ArticleSerializer.AddArticleInformationIfAvailable(componentPayload);

            // Registered only after its children, so the duplicate check above sees a component
            // only once its subtree is complete.
            payloadDictionary.Add(name, componentPayload);
        }

        private readonly IMaterialResourceLocator m_MaterialResourceLocator;
        private readonly IGeometryManagerAdapter m_GeometryManagerAdapter;
        private readonly IDocumentManagerAdapter m_DocumentManagerAdapter;
        private readonly IArticleSerializer m_ArticleSerializer;
        private readonly IEnvironmentSerializer m_EnvironmentSerializer;
    }
}
