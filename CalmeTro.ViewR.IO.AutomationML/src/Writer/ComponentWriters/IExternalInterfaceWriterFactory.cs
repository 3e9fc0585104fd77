/*
 * Names the reflection factory typed to map a component to the IExternalInterfaceWriter that the
 * external-interface writer builders give.
 */
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.IO.AutomationML.ExternalInterface.Writer;
using CalmeTro.ViewR.Utils;

namespace CalmeTro.ViewR.IO.AutomationML.Writer.ComponentWriters
{
    public interface IExternalInterfaceWriterFactory : IAbstractReflectionFactory<IComponent, IExternalInterfaceWriter>
    {
    }
}
