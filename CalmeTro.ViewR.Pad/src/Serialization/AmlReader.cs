/*
 * Reads a PadComponent from an AML attribute, taking the value of its first child attribute named
 * "CurrentUrl".
 */
using System.Linq;
using Aml.Engine.CAEX;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.IO.AutomationML.Reader.ComponentReaders;

namespace CalmeTro.ViewR.Pad.Serialization
{
    public class AmlReader : IAttributeTypeReader
    {
        public IComponent Read(AttributeType attributeType, string AmlDirectory)
        {
            var result = new PadComponent();

            var currentUrl = attributeType.Attribute.FirstOrDefault(s => this.IsCurrentUrl(s));
            // Without that child attribute, CurrentUrl stays null.
            if (currentUrl != null)
                result.CurrentUrl = currentUrl.Value;

            return result;
        }

        private bool IsCurrentUrl(AttributeType type)
        {
            // Names are compared exactly and case-sensitively.
            return type.Name == "CurrentUrl";
        }
    }
}
