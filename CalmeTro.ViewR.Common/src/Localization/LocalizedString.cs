using System;

namespace CalmeTro.ViewR.Common.Localization
{
    /// <summary>
    /// A text looked up by key in the current localization; the value is handed to the given
    /// setter at once.
    /// </summary>
    public class LocalizedString
    {
        public LocalizedString(string key, Action<string> setValue)
        {
            setValue(LocalizationManager.Instance.GetLocalizedValue(key));
        }
    }
}
