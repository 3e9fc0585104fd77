/*
 * Produces an attribute type writer for a component through Create. The class adds only an empty
 * constructor to its reflection-based factory base.
 */
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Utils;

namespace CalmeTro.ViewR.IO.AutomationML.Writer.ComponentWriters
{
    public class AttributeTypeWriterFactory :
        AbstractReflectionFactory<IComponent, IAttributeTypeWriter>, IAttributeTypeWriterFactory
    {
        public AttributeTypeWriterFactory()
        {
        }
    }
}
