namespace CalmeTro.ViewR.Common
{
    /// <summary>
    /// Name, vendor and version written into exported files and shown in the licence window.
    /// </summary>
    public class ApplicationInfoData
    {
        public string Name { get; set; } = "ViewR";
        public string Vendor { get; set; } = "CalmeTro";
        public string VenderHomepage { get; set; } = string.Empty;
        public string Version { get; set; } = "1.0.0";
        public string LicenseEMailAddress { get; set; } = string.Empty;
    }
}
