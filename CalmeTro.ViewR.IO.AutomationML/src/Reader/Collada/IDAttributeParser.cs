/*
 * Returns the value of an element's unqualified id attribute, and a missing attribute throws a
 * NullReferenceException.
 */
using System;
using System.Xml.Linq;

namespace CalmeTro.ViewR.IO.AutomationML.Reader.Collada
{
    internal static class IDAttributeParser
    {
        public static string ParseIDAttribute(XElement elementWithID)
        {
            return elementWithID.Attribute("id").Value;
        }
    }
}
