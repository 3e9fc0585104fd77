/*
 * Supplies a new AmlWriter for each PadComponent and accepts no other component type.
 */
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.IO.AutomationML.Writer.ComponentWriters;

namespace CalmeTro.ViewR.Pad.Serialization
{
    public class AmlWriterBuilder : IAttributeTypeWriterBuilder
    {
        public bool CanCreate(IComponent obj)
        {
            return obj is PadComponent;
        }

        public IAttributeTypeWriter Create(IComponent input)
        {
            return new AmlWriter();
        }
    }
}
