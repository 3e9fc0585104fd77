/*
 * Builds the technique_common block that tells a reader how to read an array element. It holds one
 * accessor pointing at "#" plus the array's id, with a count, a stride and a single named, typed
 * param. The technique type picks the stride and param type: float and Name read one value per
 * entry, while the transform type reads sixteen floats as a float4x4.
 */
using System;
using System.Xml.Linq;

namespace CalmeTro.ViewR.IO.AutomationML.Writer.Collada
{
    public static class TechniqueCreator
    {
        public enum TechniqueType
        {
            FloatType,
            TransformType,
            NameType
        }

        public static XElement GenerateTechniqueCommon(XElement source, TechniqueType techniqueType, string paramName, int count)
        {
            var techniqueCommon = new XElement(ColladaMetaInformations.ColladaNamespace + "technique_common");
            var accessor = new XElement(ColladaMetaInformations.ColladaNamespace + "accessor");
            // If the array has no id attribute, the null-conditional gives null and the source
            // becomes just "#".
            accessor.SetAttributeValue("source", "#" + source.Attribute("id")?.Value);
            var param = new XElement(ColladaMetaInformations.ColladaNamespace + "param");
            switch (techniqueType)
            {
                case TechniqueType.FloatType:
                    SetAttributes(accessor, count, 1, param, paramName, "float");
                    break;
                case TechniqueType.TransformType:
                    SetAttributes(accessor, count, 16, param, paramName, "float4x4");
                    break;
                case TechniqueType.NameType:
                    SetAttributes(accessor, count, 1, param, paramName, "Name");
                    break;
                default:
                    // A value outside the three enum members, such as one cast from an integer,
                    // throws instead of leaving the accessor and param without attributes.
                    throw new ArgumentOutOfRangeException(nameof(techniqueType), techniqueType, null);
            }
            accessor.Add(param);
            techniqueCommon.Add(accessor);

            return techniqueCommon;
        }

        private static void SetAttributes(XElement accessor, int count, int stride, XElement param, string paramName, string paramType)
        {
            accessor.SetAttributeValue("count", count.ToString());
            accessor.SetAttributeValue("stride", stride.ToString());
            param.SetAttributeValue("type", paramType);
            param.SetAttributeValue("name", paramName);
        }
    }
}
