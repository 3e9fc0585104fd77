/*
 * Exposes synchronization status, a forced sync, and reading or switching the auto-synchronization
 * flag.
 */
namespace X3G_VR_Viewer.Entities
{
    public interface IEntitySynchronizer
    {
        bool SynchronizationActive { get; }

        void ForceSync();
        
        bool AutoSynchronization { get; }
        
        void SetAutoSynchronization(bool isOn);
    }
}
