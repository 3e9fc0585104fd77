/*
 * Contract for turning a CAEX attribute type into a component, given the AML file's directory.
 */
using Aml.Engine.CAEX;
using CalmeTro.ViewR.Data.Component;

namespace CalmeTro.ViewR.IO.AutomationML.Reader.ComponentReaders
{
    public interface IAttributeTypeReader
    {
        IComponent Read(AttributeType attributeType, string AmlDirectory);
    }
}
