/*
 * Writes the ViewR-profile technique that stores material settings kept beside the Phong data: the
 * albedo color, an element per texture map, and UV offset and tiling. Child order is fixed:
 * albedoColor, then the texture elements, then uvOffset and uvTilling. The texture elements are
 * gated by the same MaterialInspector checks that decide which sampler newparams
 * NewParamElementCreator writes.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.IO.AutomationML.Writer.Collada.Effect
{
    internal static class ViewRTechniqueCreator
    {
        public static XElement CreateViewRTechniqueElement(Material material)
        {
            return new XElement(ColladaMetaInformations.ColladaNamespace + "technique",
                new XAttribute("profile", "ViewR"),
                CreateMatchingViewRElement(material)
            );
        }

        /// <summary>
        /// Example: a material with only an albedo texture yields albedoColor, albedo, uvOffset,
        /// uvTilling, and one with no textures yields albedoColor, uvOffset, uvTilling. HasTexture
        /// guards the whole group, and each map is still checked on its own inside it.
        /// </summary>
        private static IEnumerable<XElement> CreateMatchingViewRElement(Material material)
        {
            var elements = new List<XElement>();
            var albedoElement = CreateAlbedoColorElement(material);
            elements.Add(albedoElement);
            
            if (MaterialInspector.HasTexture(material))
            {
                elements.AddRange(CreateViewRTextureElements(material));
            }
            
            elements.Add(CreateUVOffsetElement(material));
            elements.Add(CreateUVTillingElement(material));

            return elements;
        }

        private static XElement CreateAlbedoColorElement(Material material)
        {
            // The color is written even when the material also has an albedo texture.
            var colorElement = ColorElementCreator.CreateColorElement(material.Color);
            return new XElement(ColladaMetaInformations.ColladaNamespace + "albedoColor",
                colorElement);
        }

        /// <summary>
        /// Order within the group is albedo, metallicSmoothness, normalMap, matching the newparam
        /// order in profile_COMMON.
        /// </summary>
        private static IEnumerable<XElement> CreateViewRTextureElements(Material material)
        {
            var elements = new List<XElement>();
            if (MaterialInspector.HasAlbedoTexture(material))
                elements.Add(CreateAlbedoElement());
            if (MaterialInspector.HasMetallicSmoothnessTexture(material))
                elements.Add(CreateMetallicSmoothnessElement());
            if (MaterialInspector.HasNormalMap(material))
                elements.Add(CreateNormalMapElement());
            return elements;
        }

        private static XElement CreateAlbedoElement()
        {
            return new XElement(ColladaMetaInformations.ColladaNamespace + "albedo",
                TextureElementCreator.CreateAlbedoTextureElement());
        }

        private static XElement CreateMetallicSmoothnessElement()
        {
            return new XElement(ColladaMetaInformations.ColladaNamespace + "metallicSmoothness",
                TextureElementCreator.CreateMetallicSmoothnessTextureElement());
        }
        
        private static XElement CreateNormalMapElement()
        {
            return new XElement(ColladaMetaInformations.ColladaNamespace + "normalMap",
                TextureElementCreator.CreateNormalMapElement());
        }

        /// <summary>
        /// Offset and tiling both come from the albedo settings; no separate values are written for
        /// the other maps.
        /// </summary>
        private static XElement CreateUVOffsetElement(Material material)
        {
            var float2Element = Float2ElementCreator.CreateFloat2Element(material.AlbedoOffset);
            return new XElement(ColladaMetaInformations.ColladaNamespace + "uvOffset", float2Element);
        }

        private static XElement CreateUVTillingElement(Material material)
        {
            var float2Element = Float2ElementCreator.CreateFloat2Element(material.AlbedoTiling);
            return new XElement(ColladaMetaInformations.ColladaNamespace + "uvTilling", float2Element);
        }
    }
}
