/*
 * Declares a watcher over the plugin's scene entities. It raises events when entities are added,
 * removed, changed or transformed, and lists the entities it watches.
 */
using System;
using CalmeTro.pConInterface.Entity;

namespace X3G_VR_Viewer.Entities
{
    public interface IEntityWatchDog
    {
        event EventHandler<EntitiesChangedArgs> EntitiesAdded;
        event EventHandler<EntitiesChangedArgs> EntitiesRemoved;
        event EventHandler<TransformChangedEventArgs> EntityTransformChanged;
        event EventHandler<EntitiesChangedArgs> EntitiesChanged;

        /// <summary>
        /// Representations of the plugin's scene.
        /// </summary>
        ISynchronizableEntity[] WatchedEntities { get; }
    }
}
