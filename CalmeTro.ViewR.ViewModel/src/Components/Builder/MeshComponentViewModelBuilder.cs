/*
 * Turns mesh components into view models: CanCreate accepts any IMeshComponent, and Create builds
 * a MeshViewModel, initialises it from the component and returns it.
 */
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Data.Component;


namespace CalmeTro.ViewR.ViewModel.Components.Builder
{
    public class MeshComponentViewModelBuilder : IComponentViewModelBuilder
    {
        public bool CanCreate(IComponent obj)
        {
            return obj is IMeshComponent;
        }

        public IComponentViewModel Create(IComponent input, ComponentViewModelBuilderArgs args)
        {
            // A non-mesh input throws InvalidCastException here, so CanCreate must have accepted
            // the component first.
            var meshComponent = (IMeshComponent)input;

            MeshViewModel meshViewModel = new MeshViewModel();
            meshViewModel.Init(meshComponent);

            return meshViewModel;
        }
    }
}
