using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Utils;

namespace CalmeTro.ViewR.IO.AutomationML.ExternalInterface.Writer
{
    /// <summary>
    /// Found by reflection in the loaded assemblies; gives the writer for the components it
    /// accepts.
    /// </summary>
    public interface IExternalInterfaceWriterBuilder : IFactoryProductBuilder<IComponent, IExternalInterfaceWriter>
    {
    }
}
