/*
 * Builds a map from effect id to Material for each child of an effect library. Inside
 * profile_COMMON, newparam entries are resolved to images by NewParamParser, phong transparency
 * supplies the opacity, and the technique under the technique's extra element is built into a
 * Material by ViewRTechniqueParser using those images.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.IO.AutomationML.Reader.Collada
{
    internal static class EffectLibraryParser
    {
        public static Dictionary<string, Material> ParseEffectLib(XElement effectLibEl, IDictionary<string, Image> imageLibrary, string filePathOfCollada)
        {
            // Every child element is treated as an effect, and two effects with the same id make
            // ToDictionary throw an ArgumentException.
            return
                effectLibEl.Elements().Select(el => ParseEffect(el, imageLibrary, filePathOfCollada))
                    .ToDictionary(el => el.Key, el => el.Value);
        }

        private static KeyValuePair<string, Material> ParseEffect(XElement effectEl, IDictionary<string, Image> imageLibrary,
            string filePathOfCollada)
        {
            XNamespace ns = effectEl.GetDefaultNamespace();
            var idOfMaterial = IDAttributeParser.ParseIDAttribute(effectEl);

            // profile_COMMON, technique, phong and transparency are all required, and a missing
            // one ends in a NullReferenceException.
            var profilEl = effectEl.Element(ns + "profile_COMMON");
            var newParamEls = profilEl.Elements(ns + "newparam");
            var paramLib = NewParamParser.ParseNewParamElements(newParamEls, imageLibrary, filePathOfCollada);

            var matTechnique = profilEl.Element(ns + "technique");
            var phong = matTechnique.Element(ns + "phong");

            var transparencyText = phong.Element(ns + "transparency").Value;
            var opacity = float.Parse(transparencyText, System.Globalization.CultureInfo.InvariantCulture);

            var viewrTechnique = matTechnique.Element(ns + "extra");
            var viewrEl = viewrTechnique.Element(ns + "technique");

            Material mat = ViewRTechniqueParser.ParseViewRTechnique(ns, viewrEl, paramLib);
            // Opacity is set after ViewRTechniqueParser builds the Material, so it comes from the
            // transparency value.
            mat.Opacity = opacity;

            return new KeyValuePair<string, Material>(idOfMaterial, mat);
        }
    }
}
