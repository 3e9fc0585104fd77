/*
 * Builds the library_visual_scenes element: one visual_scene "defaultScene" with a single node.
 * When materials are given, that node instances the geometry "#defaultGeometry" and binds each
 * distinct material to it. Each instance_material uses the material id both as target and as
 * symbol, and binds the UVs texture coordinate set to the TEXCOORD input.
 */
using System.Collections.Generic;
using CalmeTro.ViewR.Data.Geometry;
using System.Linq;
using System.Xml.Linq;

namespace CalmeTro.ViewR.IO.AutomationML.Writer.Collada
{
    internal class VisualSceneLibraryCreator
    {
        private List<Material> m_AlreadyProcessedMaterial;
        private IDCreator m_IDCreator;

        public IEnumerable<XElement> AppendWithLibraryVisualScenes(IEnumerable<XElement> appendTo, IEnumerable<Material> materials, string nodeId)
        {
            // Both fields are reset on every call, so duplicate filtering covers one call only.
            // MaterialLibraryCreator, by contrast, keeps its list for the life of the instance.
            m_IDCreator = new IDCreator();
            m_AlreadyProcessedMaterial = new List<Material>();

            // The node is returned along with the library so that the geometry instance can be
            // added to it after the tree is built.
            var (lib_VisualScenes, mainNode) = CreateVisualSceneAndNode(nodeId);
            if (materials != null)
            {
                mainNode.Add(
                    new XElement(ColladaMetaInformations.ColladaNamespace + "instance_geometry",
                        new XAttribute("url", "#defaultGeometry"),
                        new XElement(ColladaMetaInformations.ColladaNamespace + "bind_material",
                            new XElement(ColladaMetaInformations.ColladaNamespace + "technique_common",
                                CreateInstanceMaterials(materials)))));
            }

            return appendTo.Concat(new[] { lib_VisualScenes });
        }

        private static (XElement, XElement) CreateVisualSceneAndNode(string nodeId)
        {
            var mainNode = new XElement(ColladaMetaInformations.ColladaNamespace + "node",
                new XAttribute("id", nodeId ?? "mainNode"));

            return (new XElement(ColladaMetaInformations.ColladaNamespace + "library_visual_scenes",
                new XElement(ColladaMetaInformations.ColladaNamespace + "visual_scene",
                    new XAttribute("id", "defaultScene"),
                    mainNode)), mainNode);
        }

        private IEnumerable<XElement> CreateInstanceMaterials(IEnumerable<Material> materials)
        {
            // The Select is lazy, but the enclosing XElement constructor enumerates it at once.
            // Deduplication therefore runs while the bind_material tree is built, and the nulls
            // for repeats add nothing.
            return materials.Select(CreateInstanceMaterial);
        }

        private XElement CreateInstanceMaterial(Material material)
        {
            if (!m_AlreadyProcessedMaterial.Contains(material))
            {
                var materialId = m_IDCreator.GetIDForMaterial(material);

                m_AlreadyProcessedMaterial.Add(material);
                return new XElement(ColladaMetaInformations.ColladaNamespace + "instance_material",
                        new XAttribute("target", "#" + materialId),
                        new XAttribute("symbol", materialId),
                        new XElement(ColladaMetaInformations.ColladaNamespace + "bind_vertex_input",
                            new XAttribute("semantic", "UVs"),
                            new XAttribute("input_semantic", "TEXCOORD")));
            }
            return null;
        }
    }
}
