/*
 * Serves localized strings for the current language from a dictionary loaded from that language's
 * XML sheet. An unknown key gets a placeholder text, which is cached, appended to every language
 * sheet on disk, and returned. RefreshLocalizationSheet reloads for whichever language
 * LocalizationManager reports.
 */
using System.Collections.Generic;
using CalmeTro.Logger;
using CalmeTro.ViewR.Common.Localization;

namespace CalmeTro.ViewR.Localization
{
    public class LocalizationHandler : ILocalizationHandler
    {

        private string m_defaultTxt = "Please Add Localized Text";
        private string m_languageDataPath;

        private Dictionary<string, string> m_localizedDict = new Dictionary<string, string>();

        public LocalizationHandler(string languageDataPath )
        {
            m_languageDataPath = languageDataPath;

            RefreshLocalizationSheet();
        }


        public string GetLocalizedValue(string key)
        {

            if (m_localizedDict != null && m_localizedDict.ContainsKey(key))
                return m_localizedDict[key];
            else
            {
                SmartLog.Log(key + " not found --> Adding to LocalizationSheet");
                // Caching the placeholder first means a repeat lookup of the same key returns from
                // memory and does not rewrite the sheets again.
                m_localizedDict.Add(key, m_defaultTxt);
                LocalizationSheetIO.AddToAllSheets(key, m_defaultTxt, m_languageDataPath);

                return m_defaultTxt;
            }
        }


        public void RefreshLocalizationSheet()
        {
            // Replaces the whole dictionary; runtime-added keys persist only because they were
            // also written to disk.
            m_localizedDict = LocalizationSheetIO.ReadLocalizationSheet(m_languageDataPath, LocalizationManager.Instance.GetLanguage());
        }
    }
}
