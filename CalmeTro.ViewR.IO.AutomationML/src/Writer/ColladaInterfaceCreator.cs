/*
 * Adds a COLLADA external interface named "Representation" to an internal element, linking it to
 * geometry by relative path with an explicit reference type.
 */
using Aml.Engine.AmlObjects;
using Aml.Engine.CAEX;
using Aml.Engine.CAEX.Extensions;

namespace CalmeTro.ViewR.IO.AutomationML.Writer
{
    class ColladaInterfaceCreator
    {
        public static void AddColladaInterfaceToInternalElement(InternalElementType internalElement, string relativeColladaPath)
        {
            ExternalInterfaceType colladaInterface = CreateColladaInterface(internalElement);
            SetColladaInterfaceAttributes(colladaInterface, relativeColladaPath);
        }

        private static ExternalInterfaceType CreateColladaInterface(InternalElementType internalElement)
        {
            ExternalInterfaceType interfaceType = internalElement.New_ExternalInterface("Representation", true);
            // The library call makes the new external interface a COLLADA interface; refURI and
            // refType are then set on it.
            AutomationMLInterfaceClassLib.MakeCOLLADAInterface(interfaceType);
            return interfaceType;
        }

        private static void SetColladaInterfaceAttributes(ExternalInterfaceType colladaInterface, string relativeColladaPath)
        {
            colladaInterface.SetAttributeValue("refURI", relativeColladaPath);
            colladaInterface.SetAttributeValue("refType", "explicit");
        }
    }
}
