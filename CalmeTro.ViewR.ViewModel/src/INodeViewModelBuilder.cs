/*
 * Builds the view model for a given scene node.
 */
using CalmeTro.ViewR.Data.Hierarchy;

namespace CalmeTro.ViewR.ViewModel
{
    public interface INodeViewModelBuilder
    {
        INodeViewModel Build(INode node);
    }
}
