/*
 * Event data carrying the entity adapter and the converted transform from the notification that
 * triggered it.
 */
using System;
using CalmeTro.NetworkServices.Payloads.Data;
using X3g.Plugin;

namespace CalmeTro.pConInterface.Entity
{
    public class TransformChangedEventArgs : EventArgs
    {
        public TransformPayload TransformPayload { get; }
        public IDbEntityAdapter DbEntityAdapter { get; }

        public TransformChangedEventArgs(IDbEntityAdapter dbEntityAdapter, TransformPayload transformPayload)
        {
            DbEntityAdapter = dbEntityAdapter;
            TransformPayload = transformPayload;
        }
    }
}
