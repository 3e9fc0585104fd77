/*
 * Declares one license check that reports its result only as a bool.
 */
namespace SolidVRAddin
{
    public interface ISolidVRLicenseaManager
    {
        bool CheckLicense();
    }
}
