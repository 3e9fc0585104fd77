/*
 * Creates a SplineComponentView for a SplineComponentViewModel. It adds the view to the node's
 * game object, binds SplineData two ways and IsEnabled one way, and then builds new visual
 * settings, a visual handler, geometry settings, a mesh generator and a control point generator to
 * pass into Init. Init reads SplineData, so the bindings are set up before it is called.
 */
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Unity.View;
using CalmeTro.ViewR.Utils;

namespace CalmeTro.ViewR.IO.Spline
{
    public class SplineComponentViewBuilder : IComponentViewBuilder
    {
        public bool CanCreate(IComponentViewModel obj)
        {
            return obj is SplineComponentViewModel;
        }

        public IComponentView Create(IComponentViewModel input, ComponentViewBuilderArgs args)
        {
            // Each call adds a new SplineComponentView to the node's game object.
            var splineComponentView = args.NodeView.gameObject.AddComponent<SplineComponentView>();
            splineComponentView.SetBinding(new DataBinding(input, "SplineData", DataBinding.BindingMode.TwoWay), "SplineData");
            splineComponentView.SetBinding(new DataBinding(input, nameof(SplineComponentViewModel.IsEnabled), DataBinding.BindingMode.OneWay), nameof(SplineComponentViewModel.IsEnabled));

            var splineVisualSettings = new SplineVisualSettings();
            var visualHandler = new SplineVisualHandler(splineVisualSettings);
            var splineGeometrySettings = new SplineGeometrySettings();
            var splineMeshGenerator = new SplineMeshGenerator();
            var splineControlPointGenerator = new SplineControlPointGenerator();
            splineComponentView.Init(args.NodeView, visualHandler, splineGeometrySettings, splineMeshGenerator, splineControlPointGenerator);
            return splineComponentView;
        }
    }
}
