/*
 * Turns trail renderer components into view models: CanCreate accepts any ITrailRendererComponent,
 * and Create builds a TrailRendererViewModel, initialises it from that component and returns it.
 */
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Data.Component;

namespace CalmeTro.ViewR.ViewModel.Components.Builder
{
    public class TrailRendererComponentViewModelBuilder : IComponentViewModelBuilder
    {
        public bool CanCreate(IComponent obj)
        {
            return obj is ITrailRendererComponent;
        }

        public IComponentViewModel Create(IComponent input, ComponentViewModelBuilderArgs args)
        {
            // A component that is not a trail renderer throws InvalidCastException here, so
            // CanCreate must accept it first.
            var trailRendererComponent = (ITrailRendererComponent)input;

            TrailRendererViewModel trailRendererViewModel = new TrailRendererViewModel();
            trailRendererViewModel.Init(trailRendererComponent);

            return trailRendererViewModel;
        }
    }
}
