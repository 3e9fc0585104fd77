/*
 * Wraps an entity adapter with a dirty flag that the synchronizer and sender use to decide whether
 * its geometry must be resent.
 */
using CalmeTro.pConInterface.Entity;

namespace X3G_VR_Viewer.Entities
{
    public class SynchronizableEntity : ISynchronizableEntity
    {
        public SynchronizableEntity(IDbEntityAdapter dbEntityAdapter)
        {
            m_DbEntityAdapter = dbEntityAdapter;
            // New entities start dirty, so the first OnlyDirty pass sends them.
            IsGeometryDirty = true;
        }

        public IDbEntityAdapter DbEntityAdapter
        {
            get { return m_DbEntityAdapter; }
        }

        public bool IsGeometryDirty { get; set; }

        private readonly IDbEntityAdapter m_DbEntityAdapter;
    }
}
