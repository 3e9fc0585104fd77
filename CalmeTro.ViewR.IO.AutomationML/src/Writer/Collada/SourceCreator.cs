/*
 * Builds COLLADA source elements that wrap either a float array or a name array, together with a
 * technique_common accessor describing it. A source with id X holds an array with id X-array. The
 * accessor points at #X-array, with a count equal to the number of values and a stride of 1, so
 * each value is read as one entry.
 */
namespace CalmeTro.ViewR.IO.AutomationML.Writer.Collada
{
    using System.Linq;
    using System.Xml.Linq;
    using System.Globalization;

    public static class SourceCreator
    {
        /// <summary>
        /// Example: id "pos" with values {1.5, 2} gives a float_array with id "pos-array", count 2
        /// and text "1.5 2", and an accessor whose source is "#pos-array".
        /// </summary>
        public static XElement GenerateSource(string id, string paramName, float[] values)
        {
            var source = new XElement(ColladaMetaInformations.ColladaNamespace + "source");
            source.SetAttributeValue("id", id);
            var array = GenerateFloatArray(id + "-array", values);
            source.Add(array);
            var technique =
                TechniqueCreator.GenerateTechniqueCommon(
                    array,
                    TechniqueCreator.TechniqueType.FloatType,
                    paramName,
                    values.Length);
            source.Add(technique);

            return source;
        }

        public static XElement GenerateSource(string id, string paramName, string[] values)
        {
            var source = new XElement(ColladaMetaInformations.ColladaNamespace + "source");
            source.SetAttributeValue("id", id);
            var array = GenerateNameArray(id + "-array", values);
            source.Add(array);
            var technique =
                TechniqueCreator.GenerateTechniqueCommon(
                    array,
                    TechniqueCreator.TechniqueType.NameType,
                    paramName,
                    values.Length);
            source.Add(technique);

            return source;
        }

        private static XElement GenerateFloatArray(string id, float[] values)
        {
            var floatArray = new XElement(ColladaMetaInformations.ColladaNamespace + "float_array");
            floatArray.SetAttributeValue("id", id);
            floatArray.SetAttributeValue("count", values.Length.ToString());
            floatArray.SetValue(string.Join(" ", values.Select(s => s.ToString(CultureInfo.InvariantCulture))));
            return floatArray;
        }

        private static XElement GenerateNameArray(string id, string[] values)
        {
            var nameArray = new XElement(ColladaMetaInformations.ColladaNamespace + "Name_array");
            nameArray.SetAttributeValue("id", id);
            nameArray.SetAttributeValue("count", values.Length.ToString());
            // Names are separated by single spaces and written unchanged, so each name must
            // contain no whitespace to be read back as one entry.
            nameArray.SetValue(string.Join(" ", values));
            return nameArray;
        }
    }
}
