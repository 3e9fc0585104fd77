/*
 * Loads a key=value locale file for German or English once, at construction, and answers string
 * lookups from the resulting dictionary. Any language id other than "de" maps to English, and
 * later edits to the file are not seen.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Zenject;

namespace X3G_VR_Viewer
{
	public class LocalizationHandler : ILocalizationHandler
	{
		#region Constants

		private const string LocalePath = @"\locale\";
		private const string LocaleFileName = @"general_locale_{0}.gsr";

		#endregion

		#region Members

		private readonly string m_PluginPath;
		private readonly Dictionary<string, string> m_LocaleDictionary;
		private readonly string m_LanguageName;

		#endregion

		#region Properties

		public Dictionary<string, string> LocaleDictionary => m_LocaleDictionary;

		#endregion

		public LocalizationHandler([Inject(Id = "PluginPath")] string pluginPath, [Inject(Id = "LanguageID")] string languageId)
		{
			m_PluginPath = pluginPath;
			m_LocaleDictionary = new Dictionary<string, string>();
			m_LanguageName = languageId == "de" ? languageId : "en";

			PopulateLocalDictionary();
		}
		
		public string GetString(string pKey)
		{
			// A missing key returns null, because TryGetValue leaves the out value at its default.
			LocaleDictionary.TryGetValue(pKey, out var value);
			return value;
		}
		
		private void PopulateLocalDictionary()
		{
			// With language "de" this builds the plugin path, then \locale\, then
			// general_locale_de.gsr. If that file is missing, File.ReadAllLines throws out of the
			// constructor.
			string localeFilePath = m_PluginPath + LocalePath + String.Format(LocaleFileName, m_LanguageName);
			foreach (var localeString in File.ReadAllLines(localeFilePath))
			{
				string[] keyValue = localeString.Split('=');
				// Only lines with exactly one '=' are kept, so a value that itself contains '='
				// splits into three parts and the line is skipped. For a repeated key, the first
				// line wins.
				if (keyValue.Length == 2 && !LocaleDictionary.ContainsKey(keyValue[0]))
					LocaleDictionary.Add(keyValue[0], keyValue[1]);
			}
		}
	}
}
