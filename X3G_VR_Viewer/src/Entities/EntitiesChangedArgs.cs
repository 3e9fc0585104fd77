/*
 * Event data listing the entities an add, change or remove notification concerns.
 */
using System;

namespace X3G_VR_Viewer.Entities
{
    public class EntitiesChangedArgs : EventArgs
    {
        public ISynchronizableEntity[] Entities { get; }
        public EntitiesChangedArgs(ISynchronizableEntity[] entities)
        {
            Entities = entities;
        }
    }
}
