/*
 * Constant names for the About area's license date, one for each prefix group: ViewRProcess,
 * ExternalProcess, Request and Data.
 */
namespace CalmeTro.NetworkServices.General.ProcessNames
{
    public class AboutProcessNames
    {
        public const string ViewRProcess_SetLicenseDate = "About_ViewRProcess_SetLicenseDate";
        public const string ExternalProcess_LicenseDateChanged = "About_ExternalProcess_LicenseDateChanged";

        public const string Request_LicenseDate = "About_Request_LicenseDate";

        public const string Data_LicenseDate = "About_Data_LicenseDate";
    }
}
