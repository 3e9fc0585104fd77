using CalmeTro.pConInterface.Entity;
using CalmeTro.pConInterface.Geometry;

namespace X3G_VR_Viewer.Entities
{
    /// <summary>
    /// Sends scene entity changes to the connected viewer; IsInSync reports whether debounced
    /// messages are still pending.
    /// </summary>
    public interface IEntitySender
    {
        /// <param name="synchronizableEntities">Entities to register for transmissions</param>
        void SendEntities(ISynchronizableEntity[] synchronizableEntities);

        /// <summary>
        /// send request to update the entity's transform.
        /// </summary>
        void SendUpdateTransformRequest(IDbEntityAdapter synchronizableEntity, IGeComponentInstanceAdapter geComponentInstanceAdapter);

        /// <summary>
        /// tell listening peers to remove the entity from their scene
        /// </summary>
        void SendRemoveRequest(ISynchronizableEntity[] dbEntityAdapter);

        /// <summary>
        /// True if all entity messages were debounced and sent. No more messages are debounced.
        /// </summary>
        bool IsInSync { get; }
    }
}
