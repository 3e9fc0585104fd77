/*
 * Creates the Unity view for point cloud view models. It adds a PointCloudComponentView to the
 * node's GameObject, gives it the node view, and binds its PointCloud, PointSize and IsEnabled to
 * the view model properties of the same names.
 */
using UnityEngine;
using CalmeTro.ViewR.Unity.View;
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.ViewR.Unity.Common.UI.View;
using UnityEngine.Profiling;

namespace CalmeTro.ViewR.IO.PointCloud
{
    public class PointCloudComponentViewBuilder : IComponentViewBuilder
    {
        public bool CanCreate(IComponentViewModel componentViewModel)
        {
            // Only this view model type is accepted, which is what Create's input is expected to
            // be.
            return componentViewModel is PointCloudComponentViewModel;
        }

        public IComponentView Create(IComponentViewModel input, ComponentViewBuilderArgs args)
        {
            // Every call adds another component to the same GameObject, so each created view owns
            // its own set of child meshes.
            PointCloudComponentView meshComponentView = args.NodeView.gameObject.AddComponent<PointCloudComponentView>();
            meshComponentView.Init(args.NodeView);

            var pointCloudBinding = new DataBinding(input, "PointCloud", DataBinding.BindingMode.Default);
            meshComponentView.SetBinding(pointCloudBinding, "PointCloud");

            var pointSizeBinding = new DataBinding(input, "PointSize", DataBinding.BindingMode.Default);
            meshComponentView.SetBinding(pointSizeBinding, "PointSize");

            var pointEnabledBinding = new DataBinding(input, "IsEnabled", DataBinding.BindingMode.Default);
            meshComponentView.SetBinding(pointEnabledBinding, "IsEnabled");

            return meshComponentView;
        }
    }
}
