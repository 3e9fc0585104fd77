/*
 * Builds COLLADA texture references for the albedo, metallic-smoothness and normal-map samplers.
 * Each names its sampler by a fixed id and reads coordinates from the "UVs" set. That is the same
 * semantic the visual scene binds to TEXCOORD.
 */
using System.Xml.Linq;

namespace CalmeTro.ViewR.IO.AutomationML.Writer.Collada
{
    internal class TextureElementCreator
    {
        public static XElement CreateAlbedoTextureElement()
        {
            return CreateTextureElement("sampler2D_albedo_texture");
        }

        public static XElement CreateMetallicSmoothnessTextureElement()
        {
            return CreateTextureElement("sampler2D_metallicSmoothness_texture");
        }

        public static XElement CreateNormalMapElement()
        {
            return CreateTextureElement("sampler2D_normalMap_texture");
        }

        private static XElement CreateTextureElement(string samplerID)
        {
            return new XElement(ColladaMetaInformations.ColladaNamespace + "texture",
                new XAttribute("texture", samplerID),
                new XAttribute("texcoord", "UVs"));
        }
    }
}
