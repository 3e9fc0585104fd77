namespace CalmeTro.ViewR.Common
{
    /// <summary>
    /// The application's name, vendor, version and licence contact.
    /// </summary>
    public class ApplicationInfo
    {
        public ApplicationInfoData Data { get; } = new ApplicationInfoData();
    }
}
