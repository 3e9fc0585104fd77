/*
 * Picks the disassembly reader for any external interface whose name equals the shared interface
 * name; Create ignores its input and returns a new reader on each call.
 */
using Aml.Engine.CAEX;
using CalmeTro.ViewR.IO.AutomationML.ExternalInterface.Reader;
using CalmeTro.ViewR.Utils;

namespace CalmeTro.ViewR.IXDEDOR.Disassembly.AmlExternalInterface
{
    public class DisassemblyInterfaceReaderBuilder : IExternalInterfaceReaderBuilder
    {
        public bool CanCreate(ExternalInterfaceType obj)
        {
            // string.Equals is ordinal and case-sensitive, so a differently cased name is not
            // matched.
            return obj.Name.Equals(DisassemblyInterfaceNames.InterfaceName);
        }

        public IExternalInterfaceReader Create(ExternalInterfaceType input)
        {
            return new DisassemblyInterfaceReader();
        }
    }

}
