/*
 * Builds a COLLADA color element from a Color. The red, green and blue channels are written with
 * invariant-culture formatting and a fixed alpha of 1.0, so the decimal separator is a dot
 * whatever the machine locale.
 */
using CalmeTro.ViewR.Data.Geometry;
using System.Globalization;
using System.Xml.Linq;

namespace CalmeTro.ViewR.IO.AutomationML.Writer.Collada.Effect
{
    internal static class ColorElementCreator
    {
        public static XElement CreateColorElement(Color color)
        {
            string colorspec = string.Format(
                "{0} {1} {2} 1.0",
                      color.Red.ToString(CultureInfo.InvariantCulture),
                      color.Green.ToString(CultureInfo.InvariantCulture),
                      color.Blue.ToString(CultureInfo.InvariantCulture));
            return new XElement(ColladaMetaInformations.ColladaNamespace + "color",
                colorspec);
        }
    }
}
