// Stands in for Aml.Engine (namespace Aml.Engine.AmlObjects), the AutomationML engine library,
// which no registry serves: the AutomationML objects ViewR uses (frame, writer information,
// the standard interface classes).
using System.Linq;
using System.Xml.Linq;
using Aml.Engine.AmlObjects.Extensions;
using Aml.Engine.CAEX;

namespace Aml.Engine.AmlObjects
{
    /// <summary>
    /// Position x, y, z and rotation angles rx, ry, rz of an AutomationML Frame attribute.
    /// </summary>
    public class FrameValues
    {
        public FrameValues(double x, double y, double z, double rx, double ry, double rz)
        {
            X = x;
            Y = y;
            Z = z;
            Rx = rx;
            Ry = ry;
            Rz = rz;
        }

        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
        public double Rx { get; set; }
        public double Ry { get; set; }
        public double Rz { get; set; }
    }

    /// <summary>
    /// An attribute named "Frame"; its sub-attributes x, y, z, rx, ry, rz hold the values (a
    /// missing one reads as 0).
    /// </summary>
    public class FrameAttributeType : AttributeType
    {
        internal static readonly string[] ValueNames = { "x", "y", "z", "rx", "ry", "rz" };

        internal FrameAttributeType(XElement node) : base(node)
        {
        }

        public FrameValues Frame
        {
            get
            {
                var v = ValueNames.Select(n => Attribute.FirstOrDefault(a => a.Name == n)?.GetDouble() ?? 0).ToArray();
                return new FrameValues(v[0], v[1], v[2], v[3], v[4], v[5]);
            }
        }
    }

    /// <summary>
    /// Writer information, stored as the CAEX SourceDocumentInformation.
    /// </summary>
    public class MetaInformation
    {
        public string LastWritingDateTime { get; set; }
        public string WriterID { get; set; }
        public string WriterName { get; set; }
        public string WriterVendor { get; set; }
        public string WriterVendorURL { get; set; }
        public string WriterVersion { get; set; }
        public string WriterRelease { get; set; }
    }

    public static class AutomationMLInterfaceClassLibType
    {
        public const string LibName = "AutomationMLInterfaceClassLib";

        /// <summary>
        /// Adds the AutomationML interface class library (the classes ViewR refers to) once.
        /// </summary>
        public static void InterfaceClassLib(CAEXDocument document)
        {
            var file = document.CAEXFile;
            if (file.Node.Elements(file.N("InterfaceClassLib")).Any(l => (string)l.Attribute("Name") == LibName))
                return;
            var lib = file.AddChild("InterfaceClassLib");
            lib.SetAttributeValue("Name", LibName);
            lib.Add(Class(file, "AutomationMLBaseInterface", null,
                Class(file, "ExternalDataConnector", AutomationMLInterfaceClassLib.BaseInterfacePath,
                    Class(file, "COLLADAInterface", AutomationMLInterfaceClassLib.ExternalDataConnectorPath)),
                Class(file, "ExternalDataReference", AutomationMLInterfaceClassLib.BaseInterfacePath)));
        }

        static XElement Class(CAEXObject file, string name, string refBaseClassPath, params XElement[] children)
        {
            return new XElement(file.N("InterfaceClass"), new XAttribute("Name", name),
                refBaseClassPath == null ? null : new XAttribute("RefBaseClassPath", refBaseClassPath), children);
        }
    }

    public static class AutomationMLInterfaceClassLib
    {
        public const string BaseInterfacePath = AutomationMLInterfaceClassLibType.LibName + "/AutomationMLBaseInterface";
        public const string ExternalDataConnectorPath = BaseInterfacePath + "/ExternalDataConnector";
        public const string COLLADAInterfacePath = ExternalDataConnectorPath + "/COLLADAInterface";

        public static void MakeCOLLADAInterface(ExternalInterfaceType externalInterface)
        {
            externalInterface.RefBaseClassPath = COLLADAInterfacePath;
        }
    }
}
