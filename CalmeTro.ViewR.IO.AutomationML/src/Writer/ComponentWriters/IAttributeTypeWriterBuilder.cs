using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Utils;

namespace CalmeTro.ViewR.IO.AutomationML.Writer.ComponentWriters
{
    /// <summary>
    /// Found by reflection in the loaded assemblies; gives the attribute writer for the components
    /// it accepts.
    /// </summary>
    public interface IAttributeTypeWriterBuilder : IFactoryProductBuilder<IComponent, IAttributeTypeWriter>
    {
    }
}
