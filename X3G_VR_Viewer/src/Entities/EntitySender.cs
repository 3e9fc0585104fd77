/*
 * Buffers entities whose geometry must reach the remote scene and pushes them through the scene
 * transfer service once it can send. SendEntities appends to a cache. The cache is flushed at once
 * if the service reports it can send, or later when the service raises
 * TransmissionRequestAccepted. A flush serializes the cached adapters into one payload queue,
 * clears their dirty flags and empties the cache. Transform updates and node removals skip the
 * cache and go straight to the scene service.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using CalmeTro.NetworkServices;
using CalmeTro.NetworkServices.General;
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.NetworkServices.Payloads.Data;
using CalmeTro.pConInterface;
using CalmeTro.pConInterface.Entity;
using CalmeTro.pConInterface.Geometry;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Data.Hierarchy;
using SceneTransferService = CalmeTro.NetworkServices.SceneTransferService;


namespace X3G_VR_Viewer.Entities
{
    public class EntitySender : IEntitySender
    {
        /// <summary>
        /// Entities waiting for a flush; emptied by SendCachedEntities and pruned by ID in
        /// SendRemoveRequest.
        /// </summary>
        private readonly List<ISynchronizableEntity> m_CachedEntities = new List<ISynchronizableEntity>();

        public EntitySender(ISceneTransferService sceneTransferService, ISceneService sceneService,
            IEntitySerializer entitySerializer, ILogAdapter logAdapter)
        {
            m_SceneTransferService = sceneTransferService;
            // Subscribing here lets a request accepted later flush entities that were cached while
            // sending was not possible.
            m_SceneTransferService.StateChanged += ServiceStateChanged;
            m_SceneService = sceneService;
            m_EntitySerializer = entitySerializer;
            m_LogAdapter = logAdapter;
        }

        public bool IsInSync
        {
            // True only when nothing is waiting to be sent.
            get { return m_CachedEntities.Count == 0; }
        }

        private void ServiceStateChanged(object sender, GenericArgs<SceneTransferService.ServiceState> e)
        {
            switch (e.Value)
            {
                case SceneTransferService.ServiceState.TransmissionRequestAccepted:
                    SendCachedEntities();
                    break;
                case SceneTransferService.ServiceState.StartingStreamTransmission:
                    // Started when streaming begins and read when it finishes, so the logged
                    // duration covers the stream transmission alone.
                    m_Stopwatch = Stopwatch.StartNew();
                    break;
                case SceneTransferService.ServiceState.StreamTransmissionFinished:
                    m_LogAdapter.WriteToLog(string.Format("Data Transmission took: {0} s",
                        m_Stopwatch.Elapsed.TotalSeconds));
                    break;
                case SceneTransferService.ServiceState.RequestingScene:
                    break;
            }
        }

        private void SendCachedEntities()
        {
            // An accepted request with no pending entities sends nothing.
            if (m_CachedEntities.Count == 0) return;
            var stopwatch = Stopwatch.StartNew();
            var serializedItems = new ConcurrentQueue<PayloadBase>(m_EntitySerializer.Serialize(
                m_CachedEntities.Select(x => x.DbEntityAdapter).ToArray()));
            m_LogAdapter.WriteToLog(string.Format("Serialization took: {0} s", stopwatch.Elapsed.TotalSeconds));
            m_SceneTransferService.SendData(serializedItems);
            // Flags are cleared only after SendData has been called, so OnlyDirty passes in the
            // synchronizer skip these entities until they change again.
            m_CachedEntities.ForEach(x => x.IsGeometryDirty = false);
            m_CachedEntities.Clear();
        }

        public void SendEntities(ISynchronizableEntity[] synchronizableEntities)
        {
            m_CachedEntities.AddRange(synchronizableEntities);
            // Entities are cached before the check, so a call made while the service cannot send
            // keeps them for the next accepted request; an empty array never triggers a flush of
            // older entries.
            if (synchronizableEntities.Length == 0 || !m_SceneTransferService.CanSend()) return;
            SendCachedEntities();
        }

        public void SendUpdateTransformRequest(IDbEntityAdapter dbEntityAdapter,
            IGeComponentInstanceAdapter geComponentInstanceAdapter)
        {
            // The node key joins entity ID and component name, e.g. ID "E7" and component "Table"
            // give "E7/Table"; transform values are cast to the scene data types and the node is
            // addressed as Secondary.
            m_SceneService.UpdateTRS(dbEntityAdapter.ID + "/" + geComponentInstanceAdapter.Component.Name,
                (CalmeTro.ViewR.Data.Geometry.Vector3)geComponentInstanceAdapter.Transform.LocalPosition,
                (CalmeTro.ViewR.Data.Geometry.Quaternion)geComponentInstanceAdapter.Transform.LocalRotation,
                (CalmeTro.ViewR.Data.Geometry.Vector3)geComponentInstanceAdapter.Transform.LocalScale, NodeIdentification.Secondary);
        }

        public void SendRemoveRequest(ISynchronizableEntity[] dbEntityAdapter)
        {
            foreach (var item in dbEntityAdapter)
            {
                // Dropping cached copies by ID keeps a later flush from resending an entity that
                // is being removed; the node itself is removed as Primary.
                m_CachedEntities.RemoveAll(x => Equals(x.DbEntityAdapter.ID, item.DbEntityAdapter.ID));
                m_SceneService.RemoveNode(item.DbEntityAdapter.ID, NodeIdentification.Primary);
            }
        }

        private readonly ISceneTransferService m_SceneTransferService;
        private readonly ISceneService m_SceneService;
        private readonly IEntitySerializer m_EntitySerializer;
        private readonly ILogAdapter m_LogAdapter;
        private Stopwatch m_Stopwatch;
    }
}
