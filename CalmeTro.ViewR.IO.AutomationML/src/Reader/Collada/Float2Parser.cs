/*
 * Reads the text of a float2 element as a Vector2 made from its first two invariant-culture
 * numbers.
 */
using System;
using System.Xml.Linq;
using CalmeTro.ViewR.Data;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.IO.AutomationML.Reader.Collada
{
    internal static class Float2Parser
    {
        public static Vector2 ParseFloat2Element(XElement float2Element)
        {
            // Only single spaces separate values, so doubled or padding spaces give empty tokens
            // and float.Parse throws.
            var floatValuesAsString = float2Element.Value.Split(' ');
            var floatValues = Array.ConvertAll(floatValuesAsString, s => float.Parse(s, System.Globalization.CultureInfo.InvariantCulture));
            return new Vector2(floatValues[0], floatValues[1]);
        }
    }
}
