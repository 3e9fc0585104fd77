/*
 * Builds a view model for a point cloud component by copying its point cloud, size and enabled
 * state.
 */
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.ViewModel;
using CalmeTro.ViewR.ViewModel.Components;

namespace CalmeTro.ViewR.IO.PointCloud
{
    public class PointCloudComponentViewModelBuilder : IComponentViewModelBuilder
    {
        public bool CanCreate(IComponent obj)
        {
            return obj is PointCloudComponent;
        }

        public IComponentViewModel Create(IComponent input, ComponentViewModelBuilderArgs args)
        {
            var meshComponent = (PointCloudComponent)input;

            // The component goes to the constructor first because the PointSize and IsEnabled
            // initializers write back to it; they only store values it already holds.
            PointCloudComponentViewModel result = new PointCloudComponentViewModel(meshComponent)
            {
                PointCloud = meshComponent.PointCloud,
                PointSize = meshComponent.PointSize,
                IsEnabled = meshComponent.IsEnabled
            };

            return result;
        }
    }
}
