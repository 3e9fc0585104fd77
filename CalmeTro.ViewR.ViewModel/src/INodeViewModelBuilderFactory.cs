/*
 * Picks the node view model builder suited to a given node.
 */
using CalmeTro.ViewR.Data.Hierarchy;

namespace CalmeTro.ViewR.ViewModel
{
    public interface INodeViewModelBuilderFactory
    {
        INodeViewModelBuilder GetBuilderForType(INode node);
    }
}
