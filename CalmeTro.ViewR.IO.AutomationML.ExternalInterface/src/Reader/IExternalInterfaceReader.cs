/*
 * Defines how an AutomationML external interface, with its directory and its hierarchy node, is
 * read into a component.
 */
namespace CalmeTro.ViewR.IO.AutomationML.ExternalInterface.Reader
{
    using CalmeTro.ViewR.Data.Component;
    using CalmeTro.ViewR.Data.Hierarchy;

    using Aml.Engine.CAEX;

    public interface IExternalInterfaceReader
    {
        IComponent Read(ExternalInterfaceType externalInterface, string AmlDirectory, INode node);
    }
}
