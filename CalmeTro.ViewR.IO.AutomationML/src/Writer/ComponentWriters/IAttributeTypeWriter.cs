/*
 * Contract for writing a component using the arguments bundled in AttributeTypeWriterArgs.
 */
using CalmeTro.ViewR.Data.Component;

namespace CalmeTro.ViewR.IO.AutomationML.Writer.ComponentWriters
{
    public interface IAttributeTypeWriter
    {
        void Write(IComponent component, AttributeTypeWriterArgs args);
    }
}
