using Aml.Engine.CAEX;
using CalmeTro.ViewR.Utils;

namespace CalmeTro.ViewR.IO.AutomationML.Reader.ComponentReaders
{
    /// <summary>
    /// Found by reflection in the loaded assemblies; gives the reader for the attributes it
    /// accepts.
    /// </summary>
    public interface IAttributeTypeReaderBuilder : IFactoryProductBuilder<AttributeType, IAttributeTypeReader>
    {
    }
}
