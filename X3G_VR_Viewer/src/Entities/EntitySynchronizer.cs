/*
 * Decides when entity geometry, transforms and removals are pushed to the remote scene, based on
 * connection state and an auto-sync switch. Watchdog events for property and transform changes are
 * subscribed for the object's lifetime but gated by IsAllowedToSend; add and remove events are
 * subscribed only while connected. Changed entities are marked dirty and resent through the
 * sender. Removals wait in m_DisposedEntities until sending is allowed. ForceSync flushes pending
 * work while auto-sync is off or when it is turned back on.
 */
using System.Collections.Generic;
using System.Linq;
using CalmeTro.pConInterface.Entity;
using CalmeTro.pConInterface.Geometry;
using X3G_VR_Viewer.Lifecycle;

namespace X3G_VR_Viewer.Entities
{
    public class EntitySynchronizer : IEntitySynchronizer, IConnectionStateChangedHandler
    {
        private readonly IEntityWatchDog m_EntityWatchDog;
        private readonly IEntitySender m_EntitySender;
        private readonly IGeometryManagerAdapter m_GeometryManagerAdapter;
        /// <summary>
        /// Entities removed locally whose remote nodes have not yet been removed; kept through
        /// disconnects and manual mode until a permitted removal pass.
        /// </summary>
        private readonly List<ISynchronizableEntity> m_DisposedEntities;

        public bool SynchronizationActive { get; private set; }
        public bool AutoSynchronization { get; private set; }

        public EntitySynchronizer(IEntityWatchDog entityWatchDog, IEntitySender entitySender, IGeometryManagerAdapter geometryManagerAdapter)
        {
            m_EntityWatchDog = entityWatchDog;
            m_EntityWatchDog.EntityTransformChanged += HandleTransformChanged;
            m_EntityWatchDog.EntitiesChanged += HandlePropertiesChanged;
            m_EntitySender = entitySender;
            m_GeometryManagerAdapter = geometryManagerAdapter;
            m_DisposedEntities = new List<ISynchronizableEntity>();
            AutoSynchronization = true;
        }

        public void ConnectionEstablished()
        {
            // Guards against subscribing twice when the connection is reported twice.
            if (SynchronizationActive) return;
            SynchronizationActive = true;
            m_EntityWatchDog.EntitiesAdded += EntitiesAdded;
            m_EntityWatchDog.EntitiesRemoved += EntitiesRemoved;
            // On connect every watched entity is resent, not just dirty ones, provided auto-sync
            // is on.
            SendUpdateIfAllowed(UpdateStrategy.All, SendValidity.ConnectedAndAuto);
        }

        public void ConnectionLost()
        {
            if (!SynchronizationActive) return;
            SynchronizationActive = false;
            m_EntityWatchDog.EntitiesAdded -= EntitiesAdded;
            m_EntityWatchDog.EntitiesRemoved -= EntitiesRemoved;
            // Marking everything dirty means a ForceSync after reconnecting resends the whole
            // scene even when auto-sync is off.
            m_EntityWatchDog.WatchedEntities.ToList().ForEach(x => x.IsGeometryDirty = true);
        }

        public void ForceSync()
        {
            // Uses Connected only, so ForceSync ignores the auto-sync switch but still does
            // nothing while disconnected.
            SendUpdateIfAllowed(UpdateStrategy.OnlyDirty, SendValidity.Connected);
            RemoveEntitiesIfAllowed(SendValidity.Connected);
            foreach (var synchronizableEntity in m_EntityWatchDog.WatchedEntities)
            {
                // Each watched entity's current transform is pushed too, because transform changes
                // made in manual mode were dropped rather than queued.
                SendTransformRequestIfInstanceFound(synchronizableEntity.DbEntityAdapter, SendValidity.Connected);
            }
        }

        private enum UpdateStrategy
        {
            All,
            OnlyDirty
        };

        private enum SendValidity
        {
            Connected,
            ConnectedAndAuto
        }

        public void SetAutoSynchronization(bool isOn)
        {
            AutoSynchronization = isOn;
            // Turning auto-sync on catches up on dirty entities and queued removals; turning it
            // off sends nothing.
            if (isOn) ForceSync();
        }

        private void EntitiesAdded(object sender, EntitiesChangedArgs e)
        {
            SendUpdateIfAllowed(UpdateStrategy.OnlyDirty, SendValidity.ConnectedAndAuto);
        }

        private void EntitiesRemoved(object sender, EntitiesChangedArgs e)
        {
            // Queued before the permission check, so removals made while auto-sync is off are sent
            // by the next ForceSync.
            m_DisposedEntities.AddRange(e.Entities);
            RemoveEntitiesIfAllowed(SendValidity.ConnectedAndAuto);
        }

        private void HandleTransformChanged(object sender, TransformChangedEventArgs e)
        {
            SendTransformRequestIfInstanceFound(e.DbEntityAdapter, SendValidity.ConnectedAndAuto);
        }

        private void HandlePropertiesChanged(object sender, EntitiesChangedArgs e)
        {
            foreach (var synchronizableEntity in e.Entities)
            {
                // Dirty flags are set even when sending is not allowed, so the change is kept
                // until a later OnlyDirty pass.
                synchronizableEntity.IsGeometryDirty = true;
            }
            
            SendUpdateIfAllowed(UpdateStrategy.OnlyDirty, SendValidity.ConnectedAndAuto);
        }

        private void RemoveEntitiesIfAllowed(SendValidity sendValidity)
        {
            if(!IsAllowedToSend(sendValidity)) return;
            m_EntitySender.SendRemoveRequest(m_DisposedEntities.ToArray());
            m_DisposedEntities.Clear();
        }

        private void SendUpdateIfAllowed(UpdateStrategy updateStrategy, SendValidity sendValidity)
        {
            if(!IsAllowedToSend(sendValidity)) return;
            ISynchronizableEntity[] entities = null;
            switch (updateStrategy)
            {
                case UpdateStrategy.All:
                    entities = m_EntityWatchDog.WatchedEntities;
                    break;
                case UpdateStrategy.OnlyDirty:
                    // Example: with five watched entities of which two are dirty, only those two
                    // are resent.
                    entities = m_EntityWatchDog.WatchedEntities.Where(x => x.IsGeometryDirty).ToArray();
                    break;
            }
            if (entities != null && entities.Length != 0)
            {
                // Removing first deletes the old remote nodes and drops any cached copies in the
                // sender; doing it after SendEntities would erase the entities just cached.
                m_EntitySender.SendRemoveRequest(entities);
                m_EntitySender.SendEntities(entities);
            }
        }

        private void SendTransformRequestIfInstanceFound(IDbEntityAdapter dbEntityAdapter, SendValidity sendValidity)
        {
            if (!IsAllowedToSend(sendValidity)) return;
            // Entities without a component instance have no transform to send and are skipped.
            var componentInstance = m_GeometryManagerAdapter.GetFirstComponentInstance(dbEntityAdapter);
            if (componentInstance != null)
            {
                m_EntitySender.SendUpdateTransformRequest(dbEntityAdapter, componentInstance);
            }
        }

        private bool IsAllowedToSend(SendValidity sendValidity)
        {
            switch (sendValidity)
            {
                case SendValidity.Connected:
                    return SynchronizationActive;
                case SendValidity.ConnectedAndAuto:
                    // Example: connected with auto-sync off yields false here but true for
                    // Connected.
                    return AutoSynchronization && SynchronizationActive;
            }
            return false;
        }
    }
}
