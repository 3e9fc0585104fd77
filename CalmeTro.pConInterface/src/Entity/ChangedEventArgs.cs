/*
 * Event data pointing to the entity adapter whose property values changed.
 */
using System;

namespace CalmeTro.pConInterface.Entity
{
    public class ChangedEventArgs : EventArgs
    {
        public IDbEntityAdapter DbEntityAdapter { get; }

        public ChangedEventArgs(IDbEntityAdapter dbEntityAdapter)
        {
            DbEntityAdapter = dbEntityAdapter;
        }
    }
}
