/*
 * A sidebar text element whose label is set directly or bound once to a localization key, with
 * both chainable.
 */
using CalmeTro.Logger;
using CalmeTro.ViewR.Common.Localization;
using CalmeTro.ViewR.Unity.Common.UI;
using UnityEngine;
using UnityEngine.UI;

namespace CalmeTro.ViewR.Unity.UI.Sidebar
{
    public class SidebarText : UIElementUnity
    {
        [SerializeField]
        private Text m_text;

        private LocalizedString localizedString;

        /// <summary>
        /// The localization callback writes to the same Text component, so a later localized update
        /// can replace a value set here.
        /// </summary>
        public string Text
        {
            get => m_text.text;
            set => m_text.text = value;
        }

        public SidebarText SetLocalizedText(string key)
        {
            // Only the first key is bound. Later calls log an error and keep the original binding.
            if (localizedString == null)
                localizedString = new LocalizedString(key, str => { m_text.text = str; });
            else
                SmartLog.Log("LocalizedString already added", SmartLog.LoggingLevel.ERROR);
            return this;
        }

        public SidebarText SetText(string text)
        {
            m_text.text = text;
            return this;
        }

        /// <summary>
        /// A text has no enabled or hover look of its own.
        /// </summary>
        protected override void UpdateVisualState()
        {
        }
    }
}
