/*
 * Stores an IxdedorComponent as a new external interface on the element being written. Its
 * IsDynamic flag becomes a string attribute, which DisassemblyInterfaceReader parses back into a
 * component.
 */
using Aml.Engine.CAEX.Extensions;
using CalmeTro.ViewR.IXDEDOR.Disassembly.Components;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.IO.AutomationML.ExternalInterface.Writer;

namespace CalmeTro.ViewR.IXDEDOR.Disassembly.AmlExternalInterface
{
    public class DisassemblyInterfaceWriter : IExternalInterfaceWriter
    {
        public void Write(IComponent component, ExternalInterfaceWriterArgs args)
        {
            var externalInterface = args.InternalElementType.New_ExternalInterface(
                DisassemblyInterfaceNames.InterfaceName,
                true);

            // The builder only hands out this writer for IxdedorComponent, so the cast holds.
            var ixdedorComponent = (IxdedorComponent)component;
            // bool.ToString gives "True" or "False", the form that bool.Parse in the reader
            // accepts.
            externalInterface.SetAttributeValue(
                DisassemblyInterfaceNames.IsDynamicAttributeName,
                ixdedorComponent.IsDynamic.ToString());
        }
    }

}
