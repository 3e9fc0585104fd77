/*
 * Names the reflection factory typed to map a CAEX ExternalInterfaceType to the
 * IExternalInterfaceReader that the external-interface reader builders give.
 */
using Aml.Engine.CAEX;
using CalmeTro.ViewR.IO.AutomationML.ExternalInterface.Reader;
using CalmeTro.ViewR.Utils;

namespace CalmeTro.ViewR.IO.AutomationML.Reader.ComponentReaders
{
    public interface IExternalInterfaceReaderFactory : IAbstractReflectionFactory<ExternalInterfaceType, IExternalInterfaceReader>
    {
    }
}
