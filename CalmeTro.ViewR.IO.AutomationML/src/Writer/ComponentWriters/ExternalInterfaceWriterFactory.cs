/*
 * Produces an external interface writer for a component through Create, as InternalElementCreator
 * uses it. All behaviour comes from the reflection-based factory base.
 */
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.IO.AutomationML.ExternalInterface.Writer;
using CalmeTro.ViewR.Utils;

namespace CalmeTro.ViewR.IO.AutomationML.Writer.ComponentWriters
{
    public class ExternalInterfaceWriterFactory :
        AbstractReflectionFactory<IComponent, IExternalInterfaceWriter>, IExternalInterfaceWriterFactory
    {
        public ExternalInterfaceWriterFactory()
        {
        }
    }
}
