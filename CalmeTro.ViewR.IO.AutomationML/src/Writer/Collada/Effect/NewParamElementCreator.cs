/*
 * Builds the COLLADA newparam entries that declare a 2D sampler for each texture map a material
 * has. Each public method checks one map with MaterialInspector and returns null when that map is
 * absent. The enclosing XElement constructor in ProfileCommonCreator skips those null results.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.IO.AutomationML.Writer.Collada.Effect
{
    internal class NewParamElementCreator
    {
        private IDCreator m_IDCreator;
        
        public NewParamElementCreator()
        {
            m_IDCreator = new IDCreator();
        }
        
        public XElement CreateNewParamElementForAlbedo(Material material, Dictionary<Image, string> imageLibrary)
        {
            // The texture image must already be a key in imageLibrary; a texture missing from it
            // throws KeyNotFoundException.
            return MaterialInspector.HasAlbedoTexture(material)
                ? CreateNewParamElement("albedo", imageLibrary[material.Albedo])
                : null;
        }
        
        public XElement CreateNewParamElementForMetallicSmoothness(Material material,
            Dictionary<Image, string> imageLibrary)
        {
            return MaterialInspector.HasMetallicSmoothnessTexture(material)
                ? CreateNewParamElement("metallicSmoothness", imageLibrary[material.MetallicSmoothnessTex])
                : null;
        }
        
        public XElement CreateNewParamElementForNormalMap(Material material, Dictionary<Image, string> imageLibrary)
        {
            return MaterialInspector.HasNormalMap(material)
                ? CreateNewParamElement("normalMap", imageLibrary[material.NormalMap])
                : null;
        }

        /// <summary>
        /// Example: samplerType "albedo" with URL "#img1" gives &lt;newparam
        /// sid="sampler2D_albedo_texture"&gt;&lt;sampler2D&gt;&lt;instance_image
        /// url="#img1"/&gt;&lt;/sampler2D&gt;&lt;/newparam&gt;.
        /// </summary>
        private XElement CreateNewParamElement(string samplerType, string imageURL)
        {
            return new XElement(ColladaMetaInformations.ColladaNamespace + "newparam",
                new XAttribute("sid", "sampler2D_" + samplerType + "_texture"),
                new XElement(ColladaMetaInformations.ColladaNamespace + "sampler2D",
                    new XElement(ColladaMetaInformations.ColladaNamespace + "instance_image",
                        new XAttribute("url", imageURL))));
        }
    }
}
