/*
 * Writes a Networking attribute under the element being written, with IP and StandardPort child
 * attributes taken from the component.
 */
using Aml.Engine.CAEX.Extensions;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.IO.AutomationML.Writer.ComponentWriters;

namespace CalmeTro.ViewR.Collaboration.Serialization
{
    public class AmlWriter : IAttributeTypeWriter
    {
        public void Write(IComponent component, AttributeTypeWriterArgs args)
        {
            var networkComponent = component as NetworkComponent;

            var networkElement = args.InternalElementType.New_Attribute("Networking");
            // A component that is not a NetworkComponent still gets an empty Networking attribute,
            // without the two children.
            if (networkComponent != null)
            {
                networkElement.New_Attribute("IP").Value = networkComponent.IP;
                networkElement.New_Attribute("StandardPort").Value = networkComponent.StandardPort.ToString();
            }
        }
    }
}
