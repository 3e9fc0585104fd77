/*
 * Closes AbstractReflectionFactory over CAEX ExternalInterfaceType inputs and
 * IExternalInterfaceReader outputs; AMLFileReader calls Create once per non-COLLADA interface.
 */
using Aml.Engine.CAEX;
using CalmeTro.ViewR.IO.AutomationML.ExternalInterface.Reader;
using CalmeTro.ViewR.Utils;

namespace CalmeTro.ViewR.IO.AutomationML.Reader.ComponentReaders
{
	public class ExternalInterfaceReaderFactory : AbstractReflectionFactory<ExternalInterfaceType, IExternalInterfaceReader>, IExternalInterfaceReaderFactory
	{
	}
}
