/*
 * Pairs a database entity adapter with a settable flag that marks its geometry as dirty.
 */
using CalmeTro.pConInterface.Entity;

namespace X3G_VR_Viewer.Entities
{
    public interface ISynchronizableEntity
    {
        IDbEntityAdapter DbEntityAdapter { get; }

        bool IsGeometryDirty { get; set; }
    }
}
