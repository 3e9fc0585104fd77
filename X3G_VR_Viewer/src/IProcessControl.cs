/*
 * Declares a single operation that starts the VR process.
 */
namespace X3G_VR_Viewer
{
    public interface IProcessControl
    {
        void StartVRProcess();
    }
}
