/*
 * Builds the library_materials element. Each distinct material gets an id, its name and an
 * instance_effect link to the effect id for that material. The list of materials already written
 * lives as long as the instance, so a material passed again in a later call is also skipped.
 */
using System.Collections.Generic;
using CalmeTro.ViewR.Data.Geometry;
using System.Linq;
using System.Xml.Linq;

namespace CalmeTro.ViewR.IO.AutomationML.Writer.Collada
{
    internal class MaterialLibraryCreator
    {
        private IDCreator m_IDCreator;
        private List<Material> m_AlreadyProcessMaterials;

        public MaterialLibraryCreator()
        {
            m_IDCreator = new IDCreator();
            m_AlreadyProcessMaterials = new List<Material>();
        }

        public IEnumerable<XElement> AppendWithLibraryMaterial(IEnumerable<XElement> appendTo, IEnumerable<Material> materials)
        {
            // The XElement constructor enumerates the query straight away, so CreateMaterial runs
            // here, and the nulls for repeated materials add no content.
            var lib_materials = new XElement(ColladaMetaInformations.ColladaNamespace + "library_materials",
                from material in materials select CreateMaterial(material));
            return appendTo.Concat(new[] { lib_materials });
        }

        private XElement CreateMaterial(Material material)
        {
            if (!m_AlreadyProcessMaterials.Contains(material))
            {
                m_AlreadyProcessMaterials.Add(material);

                return new XElement(ColladaMetaInformations.ColladaNamespace + "material",
                    new XAttribute("id", m_IDCreator.GetIDForMaterial(material)),
                    new XAttribute("name", material.Name),
                    new XElement(ColladaMetaInformations.ColladaNamespace + "instance_effect", new XAttribute("url", "#" + m_IDCreator.GetIDForEffect(material))));
            }
            return null;
        }
    }

}
