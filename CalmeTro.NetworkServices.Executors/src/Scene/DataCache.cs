/*
 * Holds six thread-safe lookup tables for scene data: textures, materials, entity-colour
 * materials, node payloads, mesh components keyed by payload, and combined meshes. Several threads
 * can read and fill them at once, and ClearCache empties all six.
 */
using System;
using System.Collections.Concurrent;
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.NetworkServices.Payloads.Planner;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.NetworkServices.Executors.Scene
{
    [Serializable]
    public class DataCache
    {
        public ConcurrentDictionary<string, Image> TextureMap { get; }
        public ConcurrentDictionary<string, Material> MaterialMap { get; }
        public ConcurrentDictionary<string, Material> UseEntityColorMaterialMap { get; }
        public ConcurrentDictionary<string, ComponentPayload> NodeMap { get; }
        /// <summary>
        /// Keyed by payload instance rather than by a string, so lookups rely on whatever equality
        /// PayloadBase defines.
        /// </summary>
        public ConcurrentDictionary<PayloadBase, ServiceMeshComponent> ComponentMap { get; }
        public ConcurrentDictionary<string, Mesh> CombinedMap { get; }
        

        /// <summary>
        /// The maps are created once here and the properties have no setters, so every caller keeps
        /// working with the same instances, even after ClearCache.
        /// </summary>
        public DataCache()
        {
            TextureMap = new ConcurrentDictionary<string, Image>();
            MaterialMap = new ConcurrentDictionary<string, Material>();
            UseEntityColorMaterialMap = new ConcurrentDictionary<string, Material>();
            NodeMap = new ConcurrentDictionary<string, ComponentPayload>();
            ComponentMap = new ConcurrentDictionary<PayloadBase, ServiceMeshComponent>();
            CombinedMap = new ConcurrentDictionary<string, Mesh>();
        }

        /// <summary>
        /// Each map is cleared in turn. A reader on another thread may briefly see some maps
        /// already emptied while others still hold entries.
        /// </summary>
        public void ClearCache()
        {
            TextureMap.Clear();
            MaterialMap.Clear();
            UseEntityColorMaterialMap.Clear();
            NodeMap.Clear();
            ComponentMap.Clear();
            CombinedMap.Clear();
        }
    }
}
