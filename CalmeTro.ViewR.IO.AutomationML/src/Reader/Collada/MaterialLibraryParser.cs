/*
 * Maps each material id in a COLLADA material library to the Material of the effect named by its
 * instance_effect url. The material's name attribute is set as that Material's Name.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.IO.AutomationML.Reader.Collada
{
    internal static class MaterialLibraryParser
    {
        public static Dictionary<string, Material> ParseMaterialLib(XElement materialLibEl,
            IDictionary<string, Material> effectLib, XNamespace colladaNS)
        {
            return materialLibEl.Elements().Select(el => ParseMaterial(el, effectLib, colladaNS))
                .ToDictionary(el => el.Key, el => el.Value);
        }

        private static KeyValuePair<string, Material> ParseMaterial(XElement materialEl, IDictionary<string, Material> effectLib, XNamespace colladaNS)
        {
            var matId = IDAttributeParser.ParseIDAttribute(materialEl);
            var matName = materialEl.Attribute("name").Value;
            var instanceEffectEl = materialEl.Element(colladaNS + "instance_effect");
            var urlOfEffect = URLAttributeParser.ParseURLAttribute(instanceEffectEl);
            // The leading '#' of the url has been trimmed, so the rest must equal an effect id in
            // effectLib, and an unknown id throws KeyNotFoundException.
            var material = effectLib[urlOfEffect];
            material.Name = matName;
            return new KeyValuePair<string, Material>(matId, material);
        }
    }
}
