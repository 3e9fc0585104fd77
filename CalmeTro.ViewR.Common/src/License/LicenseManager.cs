using System.Collections.Generic;
using System.IO;
using System.Linq;
using License;

namespace CalmeTro.ViewR.Common.License
{
    /// <summary>
    /// Checks the first licence file found (in the order given) with 008's SecLib, for the SolidVR
    /// product as the SolidWorks add-in checks it.
    /// </summary>
    public class LicenseManager : ILicenseManager
    {
        private readonly string[] m_LicenseFiles;
        private readonly LicenseValidator m_LicenseValidator;

        public LicenseManager(params string[] licenseFiles)
        {
            m_LicenseFiles = licenseFiles;
            m_LicenseValidator = new LicenseValidator(FindLicenseFile);
        }

        // The licence file does not name its modules; SecLib only answers valid or not.
        public ICollection<string> Modules { get; } = new List<string>();

        public ILicenseValidator LicenseValidator => m_LicenseValidator;

        public LicenseStatus ValidateLicense()
        {
            var licenseFile = FindLicenseFile();
            if (licenseFile == null)
                return LicenseStatus.Missing;
            return SecLib.VerifyLicenseFile((int)SecLib.ProductTypes.SolidVR, 0, licenseFile, true)
                ? LicenseStatus.Valid
                : LicenseStatus.Invalid;
        }

        private string FindLicenseFile()
        {
            return m_LicenseFiles.FirstOrDefault(File.Exists);
        }
    }
}
