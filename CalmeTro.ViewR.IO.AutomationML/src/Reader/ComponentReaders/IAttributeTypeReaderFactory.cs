/*
 * Names the reflection factory typed to map a CAEX AttributeType to an IAttributeTypeReader.
 */
using Aml.Engine.CAEX;
using CalmeTro.ViewR.Utils;

namespace CalmeTro.ViewR.IO.AutomationML.Reader.ComponentReaders
{
    public interface IAttributeTypeReaderFactory : IAbstractReflectionFactory<AttributeType, IAttributeTypeReader>
    {
    }
}
