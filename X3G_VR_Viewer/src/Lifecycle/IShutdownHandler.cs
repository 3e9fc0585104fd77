/*
 * Declares a single shutdown operation for the plugin.
 */
namespace X3G_VR_Viewer.Lifecycle
{
    public interface IShutdownHandler
    {
        void Shutdown();
    }
}
