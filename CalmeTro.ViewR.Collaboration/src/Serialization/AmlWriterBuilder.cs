/*
 * Selects AmlWriter for NetworkComponent instances only and creates a new writer for each one;
 * CanCreate also returns false for null.
 */
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.IO.AutomationML.Writer.ComponentWriters;
using CalmeTro.ViewR.Utils;

namespace CalmeTro.ViewR.Collaboration.Serialization
{
    public class AmlWriterBuilder : IAttributeTypeWriterBuilder
    {
        public bool CanCreate(IComponent obj)
        {
            return obj is NetworkComponent;
        }

        public IAttributeTypeWriter Create(IComponent input)
        {
            return new AmlWriter();
        }
    }
}
