/*
 * Reads the license expiry from the license manager's model data once, at construction, and
 * exposes it as a formatted string; LicenseDateChanged is raised on every set.
 */
using System;
using System.Globalization;
using System.Linq;
using CalmeTro.ViewR.Common.License;

namespace CalmeTro.ViewR.Unity.UI.ViewModel 
{
    public class AboutViewModel : IAboutViewModel
    {
        private readonly ILicenseManager m_LicenseManager;

        private string m_LicenseDate;

        public event EventHandler LicenseDateChanged; 

        public string LicenseDate
        {
            get => m_LicenseDate;
            set
            {
                m_LicenseDate = value;
                LicenseDateChanged?.Invoke(this, null);
            }
        }

        public AboutViewModel(ILicenseManager licenseManager)
        {
            m_LicenseManager = licenseManager;

            if (m_LicenseManager == null) throw new Exception("Injected Zenject variable is null!");

            // Takes the first model entry whose identifier is "ExpireDate". If there is none,
            // LicenseDate stays null. The cast below expects that entry's Value to hold a
            // DateTime.
            var expireDate = m_LicenseManager.LicenseValidator.LicenseModel.GetModelData().FirstOrDefault(s => s.Identifier == "ExpireDate");

            // Formats as two-digit day, full month name and four-digit year, with English month
            // names from the invariant culture.
            if (expireDate != null)
                LicenseDate = ((DateTime)expireDate.Value).ToString("dd-MMMM-yyyy", CultureInfo.InvariantCulture);
        }
    }
}
