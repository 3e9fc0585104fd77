/*
 * Looks for a license file at Documents\SolidVR\license\solidvr.lic under the user's profile
 * folder and returns the library's verification result for it.
 */
using System;
using System.IO;

namespace SolidVRAddin
{
    public class SolidVRLicenseaManager : ISolidVRLicenseaManager
    {
        private string path;
        public bool CheckLicense()
        {
            path = "";
            // The path is rebuilt on every call, so it follows the current user profile.
            path = Environment.GetFolderPath(
                      Environment.SpecialFolder.UserProfile);
            path = Path.Combine(path, "Documents", "SolidVR","license","solidvr.lic");
            var license = License.SecLib.VerifyLicenseFile(7168, 0, path, true);
            return  license;
        }
    }
}
