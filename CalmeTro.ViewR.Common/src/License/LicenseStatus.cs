namespace CalmeTro.ViewR.Common.License
{
    /// <summary>
    /// Result of a licence check. Only Valid lets licensed features run; the default value is
    /// Missing.
    /// </summary>
    public enum LicenseStatus
    {
        Missing,
        Invalid,
        Expired,
        Valid
    }
}
