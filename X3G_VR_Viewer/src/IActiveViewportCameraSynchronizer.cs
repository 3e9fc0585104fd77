/*
 * Declares turning synchronization of the active viewport camera on and off.
 */
namespace X3G_VR_Viewer
{
    public interface IActiveViewportCameraSynchronizer
    {
        void Activate();
        void Deactivate();
    }
}
