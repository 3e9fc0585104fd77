using System.Collections.Generic;

namespace CalmeTro.ViewR.Common.License
{
    /// <summary>
    /// Checks the installed licence and names the modules it unlocks.
    /// </summary>
    public interface ILicenseManager
    {
        LicenseStatus ValidateLicense();
        ICollection<string> Modules { get; }
        ILicenseValidator LicenseValidator { get; }
    }

    /// <summary>
    /// Reads a licence: the machine ID a licence is issued for, and the licence's content.
    /// </summary>
    public interface ILicenseValidator
    {
        string GenerateUID();
        ILicenseModel LicenseModel { get; }
    }

    public interface ILicenseModel
    {
        IEnumerable<ILicenseModelData> GetModelData();
    }

    /// <summary>
    /// One licence entry, e.g. Identifier "ExpireDate" with a DateTime value.
    /// </summary>
    public interface ILicenseModelData
    {
        string Identifier { get; }
        object Value { get; }
    }
}
