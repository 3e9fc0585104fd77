/*
 * Reads a tracked object component back from AutomationML. The builder accepts attributes named
 * TrackedObject, and the reader takes the value of the first child attribute named TrackedObjectID
 * as the component's ID.
 */
using System;
using System.Linq;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.IO.AutomationML.Reader.ComponentReaders;
using Aml.Engine.CAEX;

namespace CalmeTro.ViewR.TrackedObjects.Serialization
{
    public class AmlReader : IAttributeTypeReader
    {
        public IComponent Read(AttributeType attributeType, string AmlDirectory)
        {
            TrackedObjectComponent component = new TrackedObjectComponent();
            AttributeTypeType attributes = attributeType;
            AttributeType idAttribute = attributes.Attribute.FirstOrDefault(IsIDAttribute);

            // Without a TrackedObjectID child, the component keeps its default ID.
            if (idAttribute != null)
                component.ID = idAttribute.Value;
            return component;
        }

        private bool IsIDAttribute(AttributeType type)
        {
            return type.Name == "TrackedObjectID";
        }
    }

    public class AmlReaderBuilder : IAttributeTypeReaderBuilder
    {
        public bool CanCreate(AttributeType obj)
        {
            // The match is exact and case-sensitive, so any other spelling gets no reader from
            // this builder.
            return obj.Name != null && obj.Name == "TrackedObject";
        }

        public IAttributeTypeReader Create(AttributeType input)
        {
            return new AmlReader();
        }
    }
}
