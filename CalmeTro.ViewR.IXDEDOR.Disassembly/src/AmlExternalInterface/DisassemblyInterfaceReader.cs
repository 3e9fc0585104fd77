/*
 * Turns a disassembly external interface back into an IxdedorComponent by reading its IsDynamic
 * attribute. The directory and node arguments are not used.
 */
using System.Linq;
using Aml.Engine.CAEX;
using CalmeTro.ViewR.IXDEDOR.Disassembly.Components;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.IO.AutomationML.ExternalInterface.Reader;

namespace CalmeTro.ViewR.IXDEDOR.Disassembly.AmlExternalInterface
{
    public class DisassemblyInterfaceReader : IExternalInterfaceReader
    {
        public IComponent Read(
            ExternalInterfaceType externalInterface,
            string amlDirectory,
            INode currentNode)
        {
            var isDynamicAttribute = externalInterface.Attribute.FirstOrDefault(
                x => x.Name == DisassemblyInterfaceNames.IsDynamicAttributeName);

            // Without the attribute no component is built, and the caller gets null.
            if (isDynamicAttribute == null) return null;

            // bool.Parse accepts "True" or "False" in any case, which is what the writer stores;
            // any other text throws FormatException.
            return new IxdedorComponent(bool.Parse(isDynamicAttribute.Value));
        }
    }
}
