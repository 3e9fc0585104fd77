/*
 * Returns an element's url attribute with all leading '#' characters removed, so #effect1 becomes
 * effect1.
 */
using System.Xml.Linq;

namespace CalmeTro.ViewR.IO.AutomationML.Reader.Collada
{
    internal static class URLAttributeParser
    {
        public static string ParseURLAttribute(XElement elementWithURL)
        {
            return elementWithURL.Attribute("url").Value.TrimStart('#');
        }
    }
}
