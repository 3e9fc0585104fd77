/*
 * Contract for switching highlighting on or off for one node view model.
 */
using CalmeTro.ViewR.ViewModel;

namespace CalmeTro.ViewR.Collaboration.Nodes
{
    public interface INodeHighlightSetter    
    {
        void SetHighlight(NodeViewModel nodeViewModel, bool highlight);
    }
}
