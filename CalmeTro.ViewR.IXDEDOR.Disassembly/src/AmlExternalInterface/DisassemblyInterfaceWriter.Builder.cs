/*
 * Picks the disassembly writer for any component that is an IxdedorComponent. The writer's cast
 * relies on this check, and Create returns a new writer on each call.
 */
using CalmeTro.ViewR.IXDEDOR.Disassembly.Components;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.IO.AutomationML.ExternalInterface.Writer;
using CalmeTro.ViewR.Utils;

namespace CalmeTro.ViewR.IXDEDOR.Disassembly.AmlExternalInterface
{
    public class DisassemblyInterfaceWriterBuilder : IExternalInterfaceWriterBuilder
    {
        public bool CanCreate(IComponent obj)
        {
            return obj is IxdedorComponent;
        }

        public IExternalInterfaceWriter Create(IComponent input)
        {
            return new DisassemblyInterfaceWriter();
        }
    }
}
