/*
 * Appends one library_effects element, holding an effect per distinct material, to an existing
 * sequence of COLLADA elements. With a null material collection the input sequence comes back
 * unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.IO.AutomationML.Writer.Collada.Effect
{
    internal static class EffectLibraryCreator
    {
        public static IEnumerable<XElement> AppendWithEffectLibrary(IEnumerable<XElement> addTo, IEnumerable<Material> materials, Dictionary<Image, string> imageLibrary)
        {
            return materials != null ? addTo.Concat(CreateLibrary(materials, imageLibrary)) : addTo;
        }

        private static IEnumerable<XElement> CreateLibrary(IEnumerable<Material> materials, Dictionary<Image, string> imageLibrary)
        {
            // A new EffectCreator for each call means duplicates are filtered only within this one
            // library. The nulls it returns for repeats are skipped when the XElement constructor
            // adds its content.
            EffectCreator effectCreator = new EffectCreator();

            var lib_effect = new XElement(ColladaMetaInformations.ColladaNamespace + "library_effects", materials.Select(el => effectCreator.CreateEffectElement(el, imageLibrary)));

            return new[] { lib_effect };
        }
    }
}
