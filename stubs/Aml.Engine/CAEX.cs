// Stands in for Aml.Engine (namespace Aml.Engine.CAEX), the AutomationML engine library, which no
// registry serves. Each CAEX type wraps its XML node, so the XML is the only state.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Aml.Engine.CAEX
{
    public class CAEXDocument
    {
        public const string CAEXNamespace = "http://www.dke.de/CAEX";
        readonly XDocument m_Document;

        CAEXDocument(XDocument document)
        {
            m_Document = document;
            CAEXFile = new CAEXFileType(document.Root);
        }

        public CAEXFileType CAEXFile { get; }

        public static CAEXDocument New_CAEXDocument()
        {
            XNamespace ns = CAEXNamespace;
            XNamespace xsi = "http://www.w3.org/2001/XMLSchema-instance";
            var root = new XElement(ns + "CAEXFile",
                new XAttribute("SchemaVersion", "3.0"),
                new XAttribute("FileName", ""),
                new XAttribute(XNamespace.Xmlns + "xsi", xsi),
                new XAttribute(xsi + "schemaLocation", CAEXNamespace + " CAEX_ClassModel_V.3.0.xsd"),
                new XElement(ns + "SuperiorStandardVersion", "AutomationML 2.10"));
            return new CAEXDocument(new XDocument(new XDeclaration("1.0", "utf-8", null), root));
        }

        /// <summary>
        /// Reads CAEX 3.0 (namespace http://www.dke.de/CAEX) and older files without a namespace.
        /// </summary>
        public static CAEXDocument LoadFromFile(string path)
        {
            var document = XDocument.Load(path);
            if (document.Root.Name.LocalName != "CAEXFile")
                throw new InvalidDataException("Not a CAEX file: " + path);
            return new CAEXDocument(document);
        }

        public void SaveToFile(string path, bool prettyPrint)
        {
            m_Document.Root.SetAttributeValue("FileName", Path.GetFileName(path));
            m_Document.Save(path, prettyPrint ? SaveOptions.None : SaveOptions.DisableFormatting);
        }
    }

    /// <summary>
    /// Base of every wrapper: the XML node and the child handling shared by all CAEX elements.
    /// </summary>
    public abstract class CAEXObject
    {
        // CAEX 3.0 orders the children of an element; a new child goes after the last sibling
        // that may stand before it (names not listed here stand before all).
        static readonly string[] s_ChildOrder =
        {
            "Description", "Version", "Revision", "Copyright", "AdditionalInformation",
            "SuperiorStandardVersion", "SourceDocumentInformation", "ExternalReference",
            "InstanceHierarchy", "InterfaceClassLib", "RoleClassLib", "SystemUnitClassLib", "AttributeTypeLib",
            "DefaultValue", "Value", "RefSemantic", "Constraint",
            "Attribute", "ExternalInterface", "InterfaceClass", "AttributeType", "InternalElement",
            "SupportedRoleClass", "InternalLink", "RoleRequirements", "MappingObject"
        };

        protected CAEXObject(XElement node)
        {
            Node = node;
        }

        public XElement Node { get; }

        public string Name
        {
            get => (string)Node.Attribute("Name");
            set => Node.SetAttributeValue("Name", value);
        }

        internal XName N(string localName) => Node.Name.Namespace + localName;

        internal CAEXSequence<T> Children<T>(string localName, Func<XElement, T> wrap)
            => new CAEXSequence<T>(Node, N(localName), wrap);

        internal XElement AddChild(string localName)
        {
            var child = new XElement(N(localName));
            int rank = Array.IndexOf(s_ChildOrder, localName);
            var before = Node.Elements().LastOrDefault(e => Array.IndexOf(s_ChildOrder, e.Name.LocalName) <= rank);
            if (before == null)
                Node.AddFirst(child);
            else
                before.AddAfterSelf(child);
            return child;
        }
    }

    /// <summary>
    /// The child elements of one name, read from the XML at each access.
    /// </summary>
    public class CAEXSequence<T> : IEnumerable<T>
    {
        readonly XElement m_Parent;
        readonly XName m_Name;
        readonly Func<XElement, T> m_Wrap;

        internal CAEXSequence(XElement parent, XName name, Func<XElement, T> wrap)
        {
            m_Parent = parent;
            m_Name = name;
            m_Wrap = wrap;
        }

        public int Count => m_Parent.Elements(m_Name).Count();

        public T this[int index] => m_Wrap(m_Parent.Elements(m_Name).ElementAt(index));

        public IEnumerator<T> GetEnumerator() => m_Parent.Elements(m_Name).Select(m_Wrap).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public interface IInternalElementContainer : IEnumerable<InternalElementType>
    {
        CAEXSequence<InternalElementType> InternalElement { get; }
    }

    public interface IObjectWithAttributes
    {
        CAEXSequence<AttributeType> Attribute { get; }
    }

    public class CAEXFileType : CAEXObject
    {
        internal CAEXFileType(XElement node) : base(node)
        {
        }

        public CAEXSequence<InstanceHierarchyType> InstanceHierarchy
            => Children("InstanceHierarchy", e => new InstanceHierarchyType(e));
    }

    public class InstanceHierarchyType : CAEXObject, IInternalElementContainer
    {
        internal InstanceHierarchyType(XElement node) : base(node)
        {
        }

        public CAEXSequence<InternalElementType> InternalElement
            => Children("InternalElement", e => new InternalElementType(e));

        public IEnumerator<InternalElementType> GetEnumerator() => InternalElement.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class SystemUnitClassType : CAEXObject, IObjectWithAttributes
    {
        internal SystemUnitClassType(XElement node) : base(node)
        {
        }

        public CAEXSequence<AttributeType> Attribute => Children("Attribute", e => new AttributeType(e));

        public CAEXSequence<ExternalInterfaceType> ExternalInterface
            => Children("ExternalInterface", e => new ExternalInterfaceType(e));

        public CAEXSequence<InternalElementType> InternalElement
            => Children("InternalElement", e => new InternalElementType(e));
    }

    public class InternalElementType : SystemUnitClassType, IInternalElementContainer
    {
        internal InternalElementType(XElement node) : base(node)
        {
        }

        public string ID
        {
            get => (string)Node.Attribute("ID");
            set => Node.SetAttributeValue("ID", value);
        }

        public string RefBaseSystemUnitPath
        {
            get => (string)Node.Attribute("RefBaseSystemUnitPath");
            set => Node.SetAttributeValue("RefBaseSystemUnitPath", value);
        }

        public IEnumerator<InternalElementType> GetEnumerator() => InternalElement.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ExternalInterfaceType : CAEXObject, IObjectWithAttributes
    {
        internal ExternalInterfaceType(XElement node) : base(node)
        {
        }

        public CAEXSequence<AttributeType> Attribute => Children("Attribute", e => new AttributeType(e));

        public string RefBaseClassPath
        {
            get => (string)Node.Attribute("RefBaseClassPath");
            set => Node.SetAttributeValue("RefBaseClassPath", value);
        }
    }

    public class AttributeTypeType : CAEXObject, IObjectWithAttributes
    {
        internal AttributeTypeType(XElement node) : base(node)
        {
        }

        public CAEXSequence<AttributeType> Attribute => Children("Attribute", e => new AttributeType(e));

        /// <summary>
        /// The text of the Value child element; null when there is none, and setting null removes it.
        /// </summary>
        public string Value
        {
            get => Node.Element(N("Value"))?.Value;
            set
            {
                var element = Node.Element(N("Value"));
                if (value == null)
                    element?.Remove();
                else
                    (element ?? AddChild("Value")).Value = value;
            }
        }
    }

    public class AttributeType : AttributeTypeType
    {
        internal AttributeType(XElement node) : base(node)
        {
        }
    }
}
