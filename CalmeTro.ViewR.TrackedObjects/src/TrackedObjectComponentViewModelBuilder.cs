/*
 * Wraps each TrackedObjectComponent in a TrackedObjectComponentViewModel and seeds the view
 * model's ID from the component.
 */
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.ViewModel;
using CalmeTro.ViewR.ViewModel.Components;
using CalmeTro.ViewR.Common.Component;

namespace CalmeTro.ViewR.TrackedObjects
{
    public class TrackedObjectComponentViewModelBuilder : IComponentViewModelBuilder
    {
        public bool CanCreate(IComponent obj)
        {
            return obj is TrackedObjectComponent;
        }

        public IComponentViewModel Create(IComponent input, ComponentViewModelBuilderArgs args)
        {
            TrackedObjectComponent component = (TrackedObjectComponent)input;

            // The initializer goes through the ID setter, which also writes the same value back to
            // the component.
            TrackedObjectComponentViewModel viewModel = new TrackedObjectComponentViewModel(component)
            {
                ID = component.ID,
            };

            return viewModel;
        }
    }
}
