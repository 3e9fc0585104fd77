namespace CalmeTro.ViewR.Common.Localization
{
    /// <summary>
    /// The member name names the sheet file: &lt;path&gt;/&lt;Language&gt;.xml.
    /// </summary>
    public enum Language
    {
        English,
        German
    }
}
