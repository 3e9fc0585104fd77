using UnityEngine;

namespace CalmeTro.ViewR.Common.License
{
    /// <summary>
    /// Makes the application's licence manager: it reads License/LicenseData.lic from the streaming
    /// assets, else from the persistent data folder (where the missing-licence window puts it).
    /// The startup scene's manager and the main scene's read the same files.
    /// </summary>
    public class LicenseManagerFactory
    {
        public ILicenseManager Create(bool startup = false)
        {
            return new LicenseManager(Application.streamingAssetsPath + "/License/LicenseData.lic",
                Application.persistentDataPath + "/License/LicenseData.lic");
        }
    }
}
