// Stands in for Aml.Engine (namespace Aml.Engine.AmlObjects.Extensions), the AutomationML engine
// library, which no registry serves: frame, reference and writer information methods ViewR calls.
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Aml.Engine.CAEX;
using Aml.Engine.CAEX.Extensions;

namespace Aml.Engine.AmlObjects.Extensions
{
    public static class AmlObjectsExtensions
    {
        const string BaseAttributeTypeLib = "AutomationMLBaseAttributeTypeLib";

        /// <summary>
        /// The element's "Frame" attribute, or null when it has none.
        /// </summary>
        public static FrameAttributeType FrameAttribute(this InternalElementType element)
        {
            var node = element.Node.Elements(element.N("Attribute")).FirstOrDefault(a => (string)a.Attribute("Name") == "Frame");
            return node == null ? null : new FrameAttributeType(node);
        }

        public static FrameAttributeType New_FrameAttribute(this InternalElementType element, FrameValues frame)
        {
            AddFrameAttributeType(element);
            var attribute = element.New_Attribute("Frame");
            attribute.Node.SetAttributeValue("RefAttributeType", BaseAttributeTypeLib + "/Frame");
            double[] values = { frame.X, frame.Y, frame.Z, frame.Rx, frame.Ry, frame.Rz };
            for (int i = 0; i < values.Length; i++)
                attribute.New_Attribute(FrameAttributeType.ValueNames[i]).SetDouble(values[i]);
            return new FrameAttributeType(attribute.Node);
        }

        /// <summary>
        /// The Frame type the attribute refers to, added once to the file's attribute type library.
        /// </summary>
        static void AddFrameAttributeType(InternalElementType element)
        {
            var root = element.Node.Document?.Root;
            if (root == null || root.Elements(root.Name.Namespace + "AttributeTypeLib").Any(l => (string)l.Attribute("Name") == BaseAttributeTypeLib))
                return;
            var lib = new CAEXFileType(root).AddChild("AttributeTypeLib");
            lib.SetAttributeValue("Name", BaseAttributeTypeLib);
            XNamespace ns = root.Name.Namespace;
            lib.Add(new XElement(ns + "AttributeType", new XAttribute("Name", "Frame"),
                FrameAttributeType.ValueNames.Select(n => new XElement(ns + "Attribute", new XAttribute("Name", n),
                    new XAttribute("AttributeDataType", "xs:double")))));
        }

        /// <summary>
        /// The interface's first attribute named "refURI", or null.
        /// </summary>
        public static AttributeType RefURIAttribute(this ExternalInterfaceType externalInterface)
        {
            return externalInterface.Attribute.FirstOrDefault(a => a.Name == "refURI");
        }

        public static double GetDouble(this AttributeTypeType attribute)
        {
            return double.Parse(attribute.Value, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        public static void ClearMetaInformation(this CAEXFileType file)
        {
            file.Node.Elements(file.N("SourceDocumentInformation")).Remove();
        }

        public static void SetMetaInformation(this CAEXFileType file, MetaInformation information)
        {
            var node = file.AddChild("SourceDocumentInformation");
            node.SetAttributeValue("OriginName", information.WriterName);
            node.SetAttributeValue("OriginID", information.WriterID);
            node.SetAttributeValue("OriginVendor", information.WriterVendor);
            node.SetAttributeValue("OriginVendorURL", information.WriterVendorURL);
            node.SetAttributeValue("OriginVersion", information.WriterVersion);
            node.SetAttributeValue("OriginRelease", information.WriterRelease);
            node.SetAttributeValue("LastWritingDateTime", information.LastWritingDateTime);
        }
    }
}
