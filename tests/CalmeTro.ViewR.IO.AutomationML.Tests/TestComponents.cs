/*
 * Defines two test components and their AML builders. TagComponent is written as an attribute
 * named Tag that holds its text, and LinkComponent as an external interface named Link with a
 * Target attribute. Each builder class is also the writer or reader it creates, so Create returns
 * the instance itself. Reader builders choose by the AML element's name, and writer builders
 * choose by component type.
 */
using System.Linq;
using Aml.Engine.CAEX;
using Aml.Engine.CAEX.Extensions;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.IO.AutomationML.ExternalInterface.Reader;
using CalmeTro.ViewR.IO.AutomationML.ExternalInterface.Writer;
using CalmeTro.ViewR.IO.AutomationML.Reader.ComponentReaders;
using CalmeTro.ViewR.IO.AutomationML.Writer.ComponentWriters;

namespace CalmeTro.ViewR.IO.AutomationML.Tests
{
    // A component saved as an attribute and one saved as an external interface, each with the
    // builders 037 finds by reflection, as the pads, tracked objects, point clouds... bring theirs.
    public class TagComponent : IComponent
    {
        public string Tag { get; set; }
    }

    public class LinkComponent : IComponent
    {
        public string Target { get; set; }
    }

    public class TagWriterBuilder : IAttributeTypeWriterBuilder, IAttributeTypeWriter
    {
        public bool CanCreate(IComponent obj) => obj is TagComponent;
        /// <summary>
        /// The writer holds no state, so one instance serves every TagComponent.
        /// </summary>
        public IAttributeTypeWriter Create(IComponent input) => this;
        public void Write(IComponent component, AttributeTypeWriterArgs args)
            => args.InternalElementType.New_Attribute("Tag").Value = ((TagComponent)component).Tag;
    }

    public class TagReaderBuilder : IAttributeTypeReaderBuilder, IAttributeTypeReader
    {
        /// <summary>
        /// Matching is by name alone, so any attribute called Tag reads back as a TagComponent.
        /// </summary>
        public bool CanCreate(AttributeType obj) => obj.Name == "Tag";
        public IAttributeTypeReader Create(AttributeType input) => this;
        /// <summary>
        /// The value string is taken as it is; an inline attribute needs no AmlDirectory.
        /// </summary>
        public IComponent Read(AttributeType attributeType, string AmlDirectory) => new TagComponent { Tag = attributeType.Value };
    }

    public class LinkWriterBuilder : IExternalInterfaceWriterBuilder, IExternalInterfaceWriter
    {
        public bool CanCreate(IComponent obj) => obj is LinkComponent;
        public IExternalInterfaceWriter Create(IComponent input) => this;
        public void Write(IComponent component, ExternalInterfaceWriterArgs args)
            => args.InternalElementType.New_ExternalInterface("Link").SetAttributeValue("Target", ((LinkComponent)component).Target);
    }

    public class LinkReaderBuilder : IExternalInterfaceReaderBuilder, IExternalInterfaceReader
    {
        public bool CanCreate(ExternalInterfaceType obj) => obj.Name == "Link";
        public IExternalInterfaceReader Create(ExternalInterfaceType input) => this;
        public IComponent Read(ExternalInterfaceType externalInterface, string AmlDirectory, INode node)
            => new LinkComponent { Target = externalInterface.Attribute.First(a => a.Name == "Target").Value };
    }
}
