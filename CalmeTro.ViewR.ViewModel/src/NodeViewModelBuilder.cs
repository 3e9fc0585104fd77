/*
 * Default node view model builder: Build creates a NodeViewModel for one node with the shared
 * component factory and registers it with the locator before returning it. Children are not built
 * here; SceneViewModel builds and attaches them recursively.
 */
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.Transformation;
using CalmeTro.ViewR.ViewModel.Components;

namespace CalmeTro.ViewR.ViewModel
{
    public class NodeViewModelBuilder : INodeViewModelBuilder
    {

        private readonly IComponentViewModelFactory m_ViewModelFactory;

        private readonly INodeViewModelLocator m_NodeViewModelLocator;

        
        public NodeViewModelBuilder(IComponentViewModelFactory viewModelFactory,
                                INodeViewModelLocator nodeViewModelLocator)
        {
            m_ViewModelFactory = viewModelFactory;
            m_NodeViewModelLocator = nodeViewModelLocator;
        }

        public INodeViewModel Build(INode node)
        {
            return BuildNodeViewModel(node);
        }

        private NodeViewModel BuildNodeViewModel(INode pRoot)
        {
            return BuildViewModel( pRoot, null );
        }

        private NodeViewModel BuildViewModel(INode nodeToBuildFrom, ITransformable parent)
        {
            var childViewModel = new NodeViewModel(nodeToBuildFrom, m_ViewModelFactory);
            // Registering here makes each built view model findable by ID, name or path until it
            // is disposed.
            m_NodeViewModelLocator.Add(childViewModel);
            
            return childViewModel;
        }



    }

    /// <summary>
    /// Thrown by SceneViewModel when it has no builder factory to build node view models with.
    /// </summary>
    public class NodeViewModelBuilderNotAvailableException: System.Exception
    {
        public NodeViewModelBuilderNotAvailableException( string message ) : base(message)
        {
            
        }
    }

}
