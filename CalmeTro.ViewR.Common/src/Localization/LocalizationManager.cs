namespace CalmeTro.ViewR.Common.Localization
{
    /// <summary>
    /// Process-wide current language and the handler that holds its texts. Changing the language
    /// makes the handler reload its sheet.
    /// </summary>
    public class LocalizationManager
    {
        private static readonly LocalizationManager s_Instance = new LocalizationManager();

        private Language m_Language = Language.English;
        private ILocalizationHandler m_LocalizationHandler;

        public static LocalizationManager Instance => s_Instance;

        public Language GetLanguage()
        {
            return m_Language;
        }

        public void SetLanguage(Language language)
        {
            m_Language = language;
            m_LocalizationHandler?.RefreshLocalizationSheet();
        }

        public void SetLocalizationHandler(ILocalizationHandler localizationHandler)
        {
            m_LocalizationHandler = localizationHandler;
        }

        /// <summary>
        /// Without a handler the key itself is returned.
        /// </summary>
        public string GetLocalizedValue(string key)
        {
            return m_LocalizationHandler != null ? m_LocalizationHandler.GetLocalizedValue(key) : key;
        }
    }
}
