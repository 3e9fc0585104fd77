/*
 * Keeps a list of wrapped document entities in step with planner document events and passes their
 * changes on as its own events. When a document opens or entities are added, each adapter is
 * wrapped in a SynchronizableEntity, stored and subscribed to. EntitiesAdded is then raised once
 * for the batch. Clearing the document, or a selection change that finds invalid adapters,
 * unsubscribes and drops entries and raises EntitiesRemoved. Property changes come out as
 * EntitiesChanged, and transform changes pass through with their arguments unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalmeTro.pConInterface.Document;
using CalmeTro.pConInterface.Entity;
using CalmeTro.pConInterface.Events;

namespace X3G_VR_Viewer.Entities
{
    public class EntityWatchDog : IEntityWatchDog
    {
        private readonly IDocumentManagerAdapter m_DocumentManagerAdapter;
        private readonly List<ISynchronizableEntity> m_WatchedEntities;

        /// <summary>
        /// Returns a new array on each read, so callers cannot alter the watched list and later
        /// adds or removes do not affect an array already handed out.
        /// </summary>
        public ISynchronizableEntity[] WatchedEntities => m_WatchedEntities.ToArray();

        public event EventHandler<EntitiesChangedArgs> EntitiesAdded;
        public event EventHandler<EntitiesChangedArgs> EntitiesChanged;
        public event EventHandler<EntitiesChangedArgs> EntitiesRemoved;
        public event EventHandler<TransformChangedEventArgs> EntityTransformChanged;

        public EntityWatchDog(IEventProvider eventProvider, IDocumentManagerAdapter documentManagerAdapter)
        {
            eventProvider.RegisterEvent(PlannerEvent.DocumentOpened, DocumentOpenedHandler);
            eventProvider.RegisterEvent(PlannerEvent.DocumentEntitiesAdded, DocumentEntitiesAddedHandler);
            eventProvider.RegisterEvent(PlannerEvent.DocumentSelectionChanged, DocumentSelectionChangedHandler);
            eventProvider.RegisterEvent(PlannerEvent.DocumentWillClear, DocumentWillClearHandler);
            
            m_DocumentManagerAdapter = documentManagerAdapter;
            m_WatchedEntities = new List<ISynchronizableEntity>();
        }

        private void DocumentOpenedHandler(object args)
        {
            AddAllToList(ToSynchronizedEntities(m_DocumentManagerAdapter.GetTopLevelEntities()));
        }

        private void DocumentWillClearHandler(object args)
        {
            // A copy is passed because RemoveFromList removes from m_WatchedEntities, and
            // enumerating that list while removing from it would throw InvalidOperationException.
            RemoveAllFromList(m_WatchedEntities.ToArray());
        }

        private void DocumentEntitiesAddedHandler(object args)
        {
            // The payload arrives as object; null or anything other than IDbEntityAdapter[] is
            // ignored and no event is raised.
            var dbEntityAdapters = args as IDbEntityAdapter[];
            if (dbEntityAdapters != null)
                AddAllToList(ToSynchronizedEntities(dbEntityAdapters));
        }

        private void AddAllToList(ISynchronizableEntity[] dbEntityAdapters)
        {
            foreach (var x in dbEntityAdapters)
            {
                AddToList(x);
            }

            // Raised once after every entity is stored and subscribed, even for an empty batch
            // such as a document with no top-level entities.
            EntitiesAdded?.Invoke(this, new EntitiesChangedArgs(dbEntityAdapters));
        }

        private void AddToList(ISynchronizableEntity synchronizableEntity)
        {
            m_WatchedEntities.Add(synchronizableEntity);
            synchronizableEntity.DbEntityAdapter.TransformChanged += OnTransformChanged;
            synchronizableEntity.DbEntityAdapter.PropertiesChanged += OnPropertiesChanged;
        }

        private void OnPropertiesChanged(object sender, ChangedEventArgs e)
        {
            // Finds the wrapper by adapter reference. If no watched entry matches, f is null and
            // the event carries a one-element array holding null.
            var f = m_WatchedEntities.FirstOrDefault(x => x.DbEntityAdapter == e.DbEntityAdapter);
            EntitiesChanged?.Invoke(this, new EntitiesChangedArgs((new[] {f})));
        }

        private void OnTransformChanged(object sender, TransformChangedEventArgs e)
        {
            EntityTransformChanged?.Invoke(this, e);
        }

        private void DocumentSelectionChangedHandler(object args)
        {
            // Where is lazy, so ToArray materializes the matches before RemoveFromList changes the
            // list being filtered.
            var invalidEntityAdapters =
                m_WatchedEntities.Where(x => !x.DbEntityAdapter.IsValid);
            var invalidEntities = invalidEntityAdapters.ToArray();
            
            // Returning here means no EntitiesRemoved event when nothing is invalid, unlike
            // RemoveAllFromList, which raises it even for an empty array.
            if (invalidEntities.Length == 0)
                return;
            
            foreach (var x in invalidEntities)
            {
                RemoveFromList(x);
            }
            EntitiesRemoved?.Invoke(this, new EntitiesChangedArgs(invalidEntities));
        }

        private void RemoveAllFromList(ISynchronizableEntity[] dbEntityAdapters)
        {
            foreach (var x in dbEntityAdapters)
            {
                RemoveFromList(x);
            }

            EntitiesRemoved?.Invoke(this, new EntitiesChangedArgs(dbEntityAdapters));
        }

        private void RemoveFromList(ISynchronizableEntity synchronizableEntity)
        {
            synchronizableEntity.DbEntityAdapter.TransformChanged -= OnTransformChanged;
            synchronizableEntity.DbEntityAdapter.PropertiesChanged -= OnPropertiesChanged;
            m_WatchedEntities.Remove(synchronizableEntity);
        }

        /// <summary>
        /// Each call creates new wrappers, so an entity is later removed by the wrapper stored at
        /// add time, not by its adapter.
        /// </summary>
        private ISynchronizableEntity[] ToSynchronizedEntities(IEnumerable<IDbEntityAdapter> dbEntityAdapters) =>
            dbEntityAdapters.Select<IDbEntityAdapter, ISynchronizableEntity>(x => new SynchronizableEntity(x)).ToArray();
    }
}
