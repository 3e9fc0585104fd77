/*
 * Writes a pad component as a new "PadInformation" attribute on the target element, with a nested
 * "CurrentUrl" attribute holding the URL, which is the layout AmlReader reads back.
 */
using Aml.Engine.CAEX;
using Aml.Engine.CAEX.Extensions;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.IO.AutomationML.Writer.ComponentWriters;

namespace CalmeTro.ViewR.Pad.Serialization
{
    public class AmlWriter : IAttributeTypeWriter
    {
        public void Write(IComponent component, AttributeTypeWriterArgs args)
        {
            // Expects a PadComponent, since AmlWriterBuilder accepts only those.
            var padComponent = component as PadComponent;

            var padInformationAttributeType = args.InternalElementType.New_Attribute("PadInformation");
            padInformationAttributeType.New_Attribute("CurrentUrl").Value = padComponent.CurrentUrl;
        }
    }
}
