/*
 * Writes an SOString value into a Text on the same GameObject. It replaces the {{assetName}}
 * placeholder inside the text first seen, or the whole text when that text has no placeholder.
 */
using UnityEngine;
using UnityEngine.UI;

using CalmeTro.SOFramework.Primitives;
namespace CalmeTro.SOFramework.Automation
{
    public class SOStringConnector : SOConnector<SOString, string>
    {
        private string m_originalText;

        public override void Execute()
        {
            Text text = GetComponent<Text>();
            if(text != null)
            {
                string param = "{{" + this.SOObject.name + "}}";
                // Caching the first text lets repeated calls find the placeholder again: with an
                // asset named Player, "Hi {{Player}}" and value Ann give "Hi Ann" every time.
                if (m_originalText == null)
                    m_originalText = text.text;
                if (m_originalText.Contains(param))
                {
                    text.text = m_originalText.Replace(param, SOObject.Value);
                }
                else
                {
                    text.text = SOObject.Value;
                }
            }
        }
    }
}
