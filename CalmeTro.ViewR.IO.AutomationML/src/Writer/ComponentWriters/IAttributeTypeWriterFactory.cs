/*
 * Names the reflection factory typed to map a component to its IAttributeTypeWriter.
 */
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Utils;

namespace CalmeTro.ViewR.IO.AutomationML.Writer.ComponentWriters
{
    public interface IAttributeTypeWriterFactory : IAbstractReflectionFactory<IComponent, IAttributeTypeWriter>
    {
    }
}
