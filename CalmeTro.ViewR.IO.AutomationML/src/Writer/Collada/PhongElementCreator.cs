/*
 * Builds a COLLADA phong element from a material. Its diffuse channel is either the albedo texture
 * reference or the material's RGB color. A transparent channel appears only when an albedo texture
 * exists, and a transparency value comes from the material's opacity.
 */
using CalmeTro.ViewR.Data.Geometry;
using System.Xml.Linq;
using System.Globalization;

namespace CalmeTro.ViewR.IO.AutomationML.Writer.Collada
{
    internal class PhongElementCreator
    {
        public static XElement CreatePhongElement(Material material)
        {
            return new XElement(ColladaMetaInformations.ColladaNamespace + "phong",
                CreateDiffuseElement(material),
                CreateTransparenElement(material),
                new XElement(ColladaMetaInformations.ColladaNamespace + "transparency",
                    new XElement(ColladaMetaInformations.ColladaNamespace + "float", material.Opacity)));
        }

        private static XElement CreateTransparenElement(Material material)
        {
            // With an albedo texture, opaque="A_ONE" makes readers take transparency from the
            // texture's alpha channel. Without one, the null return leaves the transparent element
            // out entirely.
            if (MaterialInspector.HasAlbedoTexture(material))
            {
                return new XElement(ColladaMetaInformations.ColladaNamespace + "transparent",
                    new XAttribute("opaque", "A_ONE"), TextureElementCreator.CreateAlbedoTextureElement());
            }
            else
            {
                return null;
            }
        }

        private static XElement CreateDiffuseElement(Material material)
        {
            // The texture reference replaces the color rather than sitting beside it, so a
            // textured material's Color is not written to the diffuse channel.
            var albedoTexture = MaterialInspector.HasAlbedoTexture(material) ? TextureElementCreator.CreateAlbedoTextureElement() : CreateColorElement(material);
            return new XElement(ColladaMetaInformations.ColladaNamespace + "diffuse",
                albedoTexture);
        }

        private static XElement CreateColorElement(Material material)
        {
            Color color = material.Color;
            string colorspec = string.Format(
                "{0} {1} {2} 1.0",
                      color.Red.ToString(CultureInfo.InvariantCulture),
                      color.Green.ToString(CultureInfo.InvariantCulture),
                      color.Blue.ToString(CultureInfo.InvariantCulture));
            return new XElement(ColladaMetaInformations.ColladaNamespace + "color", colorspec);
        }
    }
}
