using Aml.Engine.CAEX;
using CalmeTro.ViewR.Utils;

namespace CalmeTro.ViewR.IO.AutomationML.ExternalInterface.Reader
{
    /// <summary>
    /// Found by reflection in the loaded assemblies; gives the reader for the external interfaces
    /// it accepts.
    /// </summary>
    public interface IExternalInterfaceReaderBuilder : IFactoryProductBuilder<ExternalInterfaceType, IExternalInterfaceReader>
    {
    }
}
