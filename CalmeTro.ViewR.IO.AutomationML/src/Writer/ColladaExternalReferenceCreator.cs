/*
 * Attaches to an internal element an external interface named "ExternalItem", based on the
 * AutomationML ExternalDataReference class. The interface points at a file by relative path and
 * takes its MIME type from the file extension.
 */
using System.IO;
using Aml.Engine.CAEX;
using Aml.Engine.CAEX.Extensions;

namespace CalmeTro.ViewR.IO.AutomationML.Writer
{
    public class ColladaExternalReferenceCreator
    {
        public const string AutomationMLExternalDataReferencePath = "AutomationMLInterfaceClassLib/AutomationMLBaseInterface/ExternalDataReference";

        public static void AddExternalReferenceToInternalElement(InternalElementType internalElement, string relativeColladaPath)
        {
            ExternalInterfaceType colladaInterface = CreateExternalReference(internalElement);
            SetExternalReferenceAttributes(colladaInterface, relativeColladaPath);
        }

        private static ExternalInterfaceType CreateExternalReference(InternalElementType internalElement)
        {
            ExternalInterfaceType interfaceType = internalElement.New_ExternalInterface("ExternalItem", true);
            interfaceType.RefBaseClassPath = AutomationMLExternalDataReferencePath;
            return interfaceType;
        }
        
        private static void SetExternalReferenceAttributes(ExternalInterfaceType colladaInterface, string relativeColladaPath)
        {
            colladaInterface.SetAttributeValue("refURI", relativeColladaPath);
            // The extension minus its dot becomes the subtype, so "geo/3_Pump.dae" gives
            // "application/dae"; a path with no extension gives an empty extension, and
            // Substring(1) then throws ArgumentOutOfRangeException.
            colladaInterface.SetAttributeValue("MIMEType", "application/" + Path.GetExtension(relativeColladaPath).Substring(1));
        }
    }
}
