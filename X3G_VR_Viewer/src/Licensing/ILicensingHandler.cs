/*
 * Reports whether a license for the VR viewer is available.
 */
namespace X3G_VR_Viewer.Licensing
{
    public interface ILicensingHandler
    {
        bool IsVrViewerLicenseAvailable();
    }
}
