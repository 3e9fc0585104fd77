/*
 * Lists the plugin states: remote offline, initializing, synchronized and sync active.
 */
namespace X3G_VR_Viewer.Lifecycle
{
    public enum PluginState
    {
        RemoteOffline = 0,
        Initializing = 1,
        IsSynchronized = 2,
        SyncActive = 3
    }
}
