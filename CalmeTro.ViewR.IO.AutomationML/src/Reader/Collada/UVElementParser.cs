/*
 * Reads the uvOffset and uvTilling children of a ViewR technique as Vector2 values, each taken
 * from a nested float2 element.
 */
using System.Xml.Linq;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.IO.AutomationML.Reader.Collada
{
    internal static class UVElementParser
    {
        public static Vector2 ParseUVOffset(XNamespace colladaNamespace, XElement viewRTechnique)
        {
            var uvOffsetEl = viewRTechnique.Element(colladaNamespace + "uvOffset");
            return GetValueOfUVElement(colladaNamespace, uvOffsetEl);
        }

        public static Vector2 ParseUVTilling(XNamespace colladaNamespace, XElement viewRTechnique)
        {
            var uvTillingEl = viewRTechnique.Element(colladaNamespace + "uvTilling");
            return GetValueOfUVElement(colladaNamespace, uvTillingEl);
        }

        private static Vector2 GetValueOfUVElement(XNamespace colladaNamespace, XElement uvElement)
        {
            // The uv element and its float2 child are both required, and a missing one throws a
            // NullReferenceException here or in Float2Parser.
            var float2Element = uvElement.Element(colladaNamespace + "float2");
            return Float2Parser.ParseFloat2Element(float2Element);
        }
    }
}
