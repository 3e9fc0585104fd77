/*
 * Event data naming the updated entity and whether the update concerned a component. The entity
 * adapter is disposed after the event returns.
 */
using System;
using CalmeTro.pConInterface.Entity;

namespace CalmeTro.pConInterface.Document
{
    public class GeometryUpdatedEventArgs : EventArgs
    {
        public IDbEntityAdapter UpdatedEntity { get; }
        public bool ComponentUpdate { get; }

        public GeometryUpdatedEventArgs(IDbEntityAdapter updatedEntity, bool componentUpdate)
        {
            UpdatedEntity = updatedEntity;
            ComponentUpdate = componentUpdate;
        }
    }
}
