using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using License;

namespace CalmeTro.ViewR.Common.License
{
    /// <summary>
    /// The machine ID a licence is issued for (SecLib's hardware ID) and the licence's entries.
    /// </summary>
    public class LicenseValidator : ILicenseValidator
    {
        public LicenseValidator(Func<string> licenseFile)
        {
            LicenseModel = new LicenseFileModel(licenseFile);
        }

        public ILicenseModel LicenseModel { get; }

        public string GenerateUID()
        {
            return SecLib.HwID;
        }

        /// <summary>
        /// The entries of the licence lines ("...;licence data") that verify for this machine:
        /// ExpireDate for a licence that expires.
        /// </summary>
        private class LicenseFileModel : ILicenseModel
        {
            private readonly Func<string> m_LicenseFile;

            public LicenseFileModel(Func<string> licenseFile)
            {
                m_LicenseFile = licenseFile;
            }

            public IEnumerable<ILicenseModelData> GetModelData()
            {
                var licenseFile = m_LicenseFile();
                if (licenseFile == null)
                    yield break;
                foreach (var line in File.ReadAllLines(licenseFile).Where(l => l.Contains(";")))
                {
                    var info = SecLib.ReadLicenseInfo(SecLib.HwID, line.Split(';')[1]);
                    if (info.Valid >= 100 && info.Valid <= 200 && info.Time > 0)
                        yield return new LicenseModelData("ExpireDate", new DateTime(1970, 1, 1).AddSeconds(info.Time));
                }
            }
        }

        private class LicenseModelData : ILicenseModelData
        {
            public LicenseModelData(string identifier, object value)
            {
                Identifier = identifier;
                Value = value;
            }

            public string Identifier { get; }
            public object Value { get; }
        }
    }
}
