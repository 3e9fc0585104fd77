/*
 * Declares a factory choosing a node view builder by view model type, and builders that create
 * node views under a parent.
 */
using System;
using CalmeTro.ViewR.ViewModel;

namespace CalmeTro.ViewR.Unity.View
{
    public interface INodeViewBuilderFactory
    {
        INodeViewBuilder GetBuilderForType(Type nodeViewModelType);
    }
    public interface INodeViewBuilder
    {
        NodeView BuildNodeView(INodeViewModel nodeViewModel, NodeView parentNodeView);
    }
}
