// Stands in for Aml.Engine (namespace Aml.Engine.CAEX.Extensions), the AutomationML engine
// library, which no registry serves: the factory and value methods ViewR calls.
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Aml.Engine.CAEX.Extensions
{
    public static class CAEXExtensions
    {
        public static InstanceHierarchyType New_InstanceHierarchy(this CAEXFileType file, string name)
        {
            return new InstanceHierarchyType(Named(file.AddChild("InstanceHierarchy"), name));
        }

        /// <summary>
        /// createID gives the element a new GUID as its ID; without it the caller sets the ID.
        /// </summary>
        public static InternalElementType New_InternalElement(this IInternalElementContainer container, string name,
            bool createID = true)
        {
            var node = Named(((CAEXObject)container).AddChild("InternalElement"), name);
            if (createID)
                node.SetAttributeValue("ID", Guid.NewGuid().ToString());
            return new InternalElementType(node);
        }

        public static ExternalInterfaceType New_ExternalInterface(this InternalElementType element, string name,
            bool createID = true)
        {
            var node = Named(element.AddChild("ExternalInterface"), name);
            if (createID)
                node.SetAttributeValue("ID", Guid.NewGuid().ToString());
            return new ExternalInterfaceType(node);
        }

        public static AttributeType New_Attribute(this IObjectWithAttributes owner, string name)
        {
            return new AttributeType(Named(((CAEXObject)owner).AddChild("Attribute"), name));
        }

        /// <summary>
        /// Sets the value of the interface's attribute of that name, adding the attribute if missing.
        /// </summary>
        public static void SetAttributeValue(this ExternalInterfaceType externalInterface, string name, string value)
        {
            var attribute = externalInterface.Attribute.FirstOrDefault(a => a.Name == name)
                            ?? externalInterface.New_Attribute(name);
            attribute.Value = value;
        }

        public static void SetDouble(this AttributeType attribute, double value)
        {
            attribute.Node.SetAttributeValue("AttributeDataType", "xs:double");
            attribute.Value = value.ToString("R", CultureInfo.InvariantCulture);
        }

        static XElement Named(XElement node, string name)
        {
            node.SetAttributeValue("Name", name);
            return node;
        }
    }
}
