/*
 * Turns materials into COLLADA effect elements, each with an id from IDCreator and a body from
 * ProfileCommonCreator. An instance remembers every material it has handled. A material repeated
 * in the input therefore yields an effect only the first time and null after that.
 */
using System.Collections.Generic;
using CalmeTro.ViewR.Data.Geometry;
using System.Xml.Linq;

namespace CalmeTro.ViewR.IO.AutomationML.Writer.Collada.Effect
{
    internal class EffectCreator
    {
        private List<float[]> m_colors = new List<float[]>();
        private List<Material> m_AlreadyProcessedMaterial;
        private IDCreator m_IDCreator;
        private ProfileCommonCreator m_ProfileCommonCreator;

        public EffectCreator()
        {
            m_AlreadyProcessedMaterial = new List<Material>();
            m_IDCreator = new IDCreator();
            m_ProfileCommonCreator = new ProfileCommonCreator();
        }

        public XElement CreateEffectElement(Material material, Dictionary<Image, string> imageLibrary)
        {
            // Contains uses Material's equality, so two materials that compare equal count as one.
            // Where the element is built, the null returned for a repeat adds no content.
            if (!m_AlreadyProcessedMaterial.Contains(material))
            {
                m_AlreadyProcessedMaterial.Add(material);
               return new XElement(ColladaMetaInformations.ColladaNamespace + "effect",
                    CreateEffectID(material),
                    m_ProfileCommonCreator.CreateProfileCommonElement(material, imageLibrary));

            }
            else
                return null;
        }

        private XAttribute CreateEffectID(Material material)
        {
            return new XAttribute("id", m_IDCreator.GetIDForEffect(material));
        }
    }
}
