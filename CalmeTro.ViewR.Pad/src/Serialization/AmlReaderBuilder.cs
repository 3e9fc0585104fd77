/*
 * Supplies the pad reader for AML attributes named exactly "PadInformation", which is the name
 * AmlWriter gives the attribute it writes.
 */
using Aml.Engine.CAEX;
using CalmeTro.ViewR.IO.AutomationML.Reader.ComponentReaders;

namespace CalmeTro.ViewR.Pad.Serialization
{
    public class AmlReaderBuilder : IAttributeTypeReaderBuilder
    {
        public bool CanCreate(AttributeType obj)
        {
            return obj.Name != null && obj.Name == "PadInformation";
        }

        public IAttributeTypeReader Create(AttributeType input)
        {
            return new AmlReader();
        }
    }
}
