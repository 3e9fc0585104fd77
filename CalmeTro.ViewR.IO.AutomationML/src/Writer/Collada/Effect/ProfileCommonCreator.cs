/*
 * Assembles a material's COLLADA profile_COMMON element. Up to three texture sampler newparams
 * come first. They are followed by a technique with sid "phong" that holds the Phong shading
 * element and an extra block carrying the ViewR technique.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.IO.AutomationML.Writer.Collada.Effect
{
    internal class ProfileCommonCreator
    {
        private NewParamElementCreator m_NewParamCreator;

        public ProfileCommonCreator()
        {
            m_NewParamCreator = new NewParamElementCreator();
        }

        public XElement CreateProfileCommonElement(Material material, Dictionary<Image, string> imageLibrary)
        {
            // XElement drops the null results from the newparam creator, so a material without
            // textures yields only the technique child.
            return new XElement(ColladaMetaInformations.ColladaNamespace + "profile_COMMON",
                m_NewParamCreator.CreateNewParamElementForAlbedo(material, imageLibrary),
                m_NewParamCreator.CreateNewParamElementForMetallicSmoothness(material, imageLibrary),
                m_NewParamCreator.CreateNewParamElementForNormalMap(material, imageLibrary),
                CreateTechniqueElement(material)
                );
        }
   
        private static XElement CreateTechniqueElement(Material material)
        {
            return new XElement(ColladaMetaInformations.ColladaNamespace + "technique",
                new XAttribute("sid", "phong"),
                PhongElementCreator.CreatePhongElement(material),
                CreateExtraElement(material)
                );
        }

        /// <summary>
        /// The extra block nests the ViewR technique inside the phong technique, so ViewR settings
        /// travel alongside the standard Phong data.
        /// </summary>
        private static XElement CreateExtraElement(Material material)
        {
            return new XElement(ColladaMetaInformations.ColladaNamespace + "extra",
                ViewRTechniqueCreator.CreateViewRTechniqueElement(material)
            );
        }
    }
}
