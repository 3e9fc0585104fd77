/*
 * Writes a tracked object component as a TrackedObject attribute on the element being written,
 * with a TrackedObjectID child holding the ID, which is the shape AmlReader reads back.
 */
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.IO.AutomationML.Writer.ComponentWriters;
using Aml.Engine.CAEX;
using Aml.Engine.CAEX.Extensions;

namespace CalmeTro.ViewR.TrackedObjects.Serialization
{
    public class AmlWriter : IAttributeTypeWriter
    {
        public void Write(IComponent component, AttributeTypeWriterArgs args)
        {
            // The cast relies on the builder's CanCreate admitting only TrackedObjectComponent
            // instances.
            TrackedObjectComponent trackedObject = component as TrackedObjectComponent;
            AttributeType trackedObjectAttribute = args.InternalElementType.New_Attribute("TrackedObject");
            AttributeTypeType idAttribute = trackedObjectAttribute.New_Attribute("TrackedObjectID");

            idAttribute.Value = trackedObject.ID;
        }
    }

    public class AmlWriterBuilder : IAttributeTypeWriterBuilder
    {
        public bool CanCreate(IComponent obj)
        {
            return obj is TrackedObjectComponent;
        }

        public IAttributeTypeWriter Create(IComponent input)
        {
            return new AmlWriter();
        }
    }
}
