/*
 * Provides localized strings by key and the whole key-to-text dictionary.
 */
using System.Collections.Generic;

namespace X3G_VR_Viewer
{
    public interface ILocalizationHandler
    {
        Dictionary<string, string> LocaleDictionary { get; }

        string GetString(string pKey);
    }
}
