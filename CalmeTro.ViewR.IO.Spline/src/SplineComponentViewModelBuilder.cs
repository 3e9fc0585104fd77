/*
 * Builds a SplineComponentViewModel for a SplineComponent and assigns it that component's
 * SplineData.
 */
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Spline;
using CalmeTro.ViewR.ViewModel;
using CalmeTro.ViewR.ViewModel.Components;

namespace CalmeTro.ViewR.IO.Spline
{
    public class SplineComponentViewModelBuilder : IComponentViewModelBuilder
    {
        public bool CanCreate(IComponent obj)
        {
            return obj is SplineComponent;
        }

        public IComponentViewModel Create(IComponent input, ComponentViewModelBuilderArgs args)
        {
            // The cast relies on CanCreate having returned true. Any other component type would
            // throw InvalidCastException here.
            var splineComponent = (SplineComponent)input;
            var splineComponentViewModel = new SplineComponentViewModel(splineComponent);
            splineComponentViewModel.SplineData = splineComponent.SplineData;
            return splineComponentViewModel;
        }
    }
}
