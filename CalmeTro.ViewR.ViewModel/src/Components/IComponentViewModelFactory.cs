/*
 * Contract for creating a component's view model alongside a given node view model.
 */
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Data.Component;

namespace CalmeTro.ViewR.ViewModel.Components
{
    public interface IComponentViewModelFactory
    {
        IComponentViewModel Create(IComponent component, INodeViewModel nodeViewModel);
    }
}
