/*
 * Reads a Networking attribute from an AutomationML file into a NetworkComponent. It copies the
 * first child attributes named IP and StandardPort, and a missing one leaves the component's
 * default of localhost or 31330.
 */
using System.Linq;
using Aml.Engine.CAEX;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.IO.AutomationML.Reader.ComponentReaders;

namespace CalmeTro.ViewR.Collaboration.Serialization
{
    public class AmlReader : IAttributeTypeReader
    {
        public IComponent Read(AttributeType attributeType, string amlDirectory)
        {
            var networkComponent = new NetworkComponent();

            var ipAttribute = attributeType.Attribute.FirstOrDefault(IsIPAttribute);
            if (ipAttribute != null) networkComponent.IP = ipAttribute.Value;

            var portAttribute = attributeType.Attribute.FirstOrDefault(IsPortAttribute);
            // int.Parse throws when the value is not a whole number, so a bad port ends the read
            // instead of keeping the default.
            if (portAttribute != null) networkComponent.StandardPort = int.Parse(portAttribute.Value);

            return networkComponent;
        }

        private bool IsIPAttribute(AttributeType type)
        {
            return type.Name == "IP";
        }

        private bool IsPortAttribute(AttributeType type)
        {
            return type.Name == "StandardPort";
        }
    }
}
