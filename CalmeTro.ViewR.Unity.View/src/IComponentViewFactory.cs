/*
 * Contract for turning a component view model into a component view, given builder arguments.
 */
using CalmeTro.ViewR.Common.Component;

namespace CalmeTro.ViewR.Unity.View
{
    public interface IComponentViewFactory
    {
        IComponentView Create(IComponentViewModel lComponent, ComponentViewBuilderArgs componentViewBuilderArgs);
    }
}
