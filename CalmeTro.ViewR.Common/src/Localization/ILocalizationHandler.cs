namespace CalmeTro.ViewR.Common.Localization
{
    /// <summary>
    /// Looks up texts of the current language; RefreshLocalizationSheet reloads them after the
    /// language changed.
    /// </summary>
    public interface ILocalizationHandler
    {
        string GetLocalizedValue(string key);
        void RefreshLocalizationSheet();
    }
}
