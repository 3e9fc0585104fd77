/*
 * Keeps the remote scene's node visibility in line with the local document while the plugin is
 * synchronized. On entering the synchronized state, every watched entity's visibility is sent.
 * After that, each tick drops cache entries for entities no longer watched and recomputes
 * visibility. It then sends only entities whose state differs from the cached value. Visible and
 * hidden nodes go out as two separate batched updates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalmeTro.NetworkServices;
using CalmeTro.NetworkServices.General;
using CalmeTro.NetworkServices.Payloads.Data;
using CalmeTro.pConInterface.Document;
using CalmeTro.pConInterface.Entity;
using CalmeTro.ViewR.Data.Hierarchy;
using X3G_VR_Viewer.Lifecycle;

namespace X3G_VR_Viewer.Entities
{
    public class VisibilitySynchronizer
    {
        public VisibilitySynchronizer(IEntityWatchDog entityWatchDog, IPluginStateMachine pluginStateMachine, ISceneService sceneService, ITicker ticker, IDocumentManagerAdapter documentManagerAdapter)
        {
            m_EntityWatchDog = entityWatchDog;
            m_PluginStateMachine = pluginStateMachine;
            m_SceneService = sceneService;
            m_Ticker = ticker;
            m_DocumentManagerAdapter = documentManagerAdapter;
            m_Ticker.Tick += TickedHandler;
            m_PluginStateMachine.CurrentStateChanged += OnCurrentPluginStateChanged;
        }

        private void TickedHandler(object sender, EventArgs args)
        {
            // Ticks outside the synchronized state leave the cache untouched, so changes made
            // meanwhile are found on the first synchronized tick.
            if(m_PluginStateMachine.CurrentState != PluginState.IsSynchronized) return;
            RemoveInvalidFromCache();
            // Entities with no cached state count as changed, so a newly watched entity is sent on
            // its first tick.
            var dbAdapters = UpdateCache();
            if (dbAdapters.Any()) SendVisibilityForEntities(dbAdapters);
        }

        private List<IDbEntityAdapter> UpdateCache()
        {
            var layerNames = m_DocumentManagerAdapter.GetLayerNames();
            var changedStates = new List<IDbEntityAdapter>();
            foreach (var synchronizableEntity in m_EntityWatchDog.WatchedEntities)
            {
                var dbEntityAdapter = synchronizableEntity.DbEntityAdapter;
                var isVisible = ComputeIsVisible(dbEntityAdapter);
                if (!m_CachedStates.ContainsKey(dbEntityAdapter) || m_CachedStates[dbEntityAdapter] != isVisible)
                {
                    m_CachedStates[dbEntityAdapter] = isVisible;
                    changedStates.Add(dbEntityAdapter);
                }
            }
            return changedStates;
        }

        private bool ComputeIsVisible(IDbEntityAdapter dbEntityAdapter)
        {
            // Both the layer and the entity must be visible, e.g. a visible entity on a hidden
            // layer is reported hidden.
            return m_DocumentManagerAdapter.IsLayerVisible(dbEntityAdapter.Layer) && dbEntityAdapter.IsVisible;
        }

        private void RemoveInvalidFromCache()
        {
            // Keys are matched to watched entities by adapter reference; each cached key scans the
            // watched list once.
            var invalidKeys =
                m_CachedStates.Keys.Where(x => !m_EntityWatchDog.WatchedEntities.Any(y => y.DbEntityAdapter == x)).ToArray();
            foreach (var invalidKey in invalidKeys)
            {
                m_CachedStates.Remove(invalidKey);
            }
        }

        private void OnCurrentPluginStateChanged(object sender, GenericArgs<PluginState> e)
        {
            switch (e.Value)
            {
                case PluginState.IsSynchronized:
                    // Sends all entities without filling the cache, so the next tick also sends
                    // those not yet cached.
                    SendVisibilityForEntities(m_EntityWatchDog.WatchedEntities.Select(x => x.DbEntityAdapter));
                    break;
            }
        }

        private void SendVisibilityForEntities(IEnumerable<IDbEntityAdapter> dbEntityAdapters)
        {
            // Visibility is recomputed here rather than read from the cache; entities are
            // addressed as Primary nodes by ID.
            var visibleNodeIds = dbEntityAdapters.Where(ComputeIsVisible).Select(x => new NodeIdentificationPayload(x.ID, NodeIdentification.Primary)).ToArray();
            // Empty batches are not sent.
            if (visibleNodeIds.Any()) m_SceneService.UpdateIsVisible(visibleNodeIds, true);
            var invisibleNodeIds = dbEntityAdapters.Where(x => !ComputeIsVisible(x)).Select(x => new NodeIdentificationPayload(x.ID, NodeIdentification.Primary)).ToArray();
            if (invisibleNodeIds.Any()) m_SceneService.UpdateIsVisible(invisibleNodeIds, false);
        }

        /// <summary>
        /// Last computed visibility per entity adapter; pruned and refreshed on each synchronized
        /// tick.
        /// </summary>
        private readonly Dictionary<IDbEntityAdapter, bool> m_CachedStates = new Dictionary<IDbEntityAdapter, bool>();
        private readonly IEntityWatchDog m_EntityWatchDog;
        private readonly IPluginStateMachine m_PluginStateMachine;
        private readonly ISceneService m_SceneService;
        private readonly ITicker m_Ticker;
        private readonly IDocumentManagerAdapter m_DocumentManagerAdapter;
    }
}
