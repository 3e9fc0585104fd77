/*
 * Holds the interface and attribute names that the disassembly reader, writer and their builders
 * must agree on.
 */
namespace CalmeTro.ViewR.IXDEDOR.Disassembly.AmlExternalInterface
{
    public static class DisassemblyInterfaceNames 
    {
        public const string InterfaceName = "DisassemblyInterface";
        public const string IsDynamicAttributeName = "IsDynamic";
    }
}
