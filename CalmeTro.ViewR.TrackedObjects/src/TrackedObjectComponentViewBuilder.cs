/*
 * Builds the view for a tracked object view model. It adds a TrackedObjectComponentView to the
 * node's GameObject and binds the view's ID and IsEnabled two-way to the view model's properties
 * of the same names.
 */
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Unity.View;
using CalmeTro.ViewR.Common.UI.Data;

namespace CalmeTro.ViewR.TrackedObjects
{
    public class TrackedObjectComponentViewBuilder : IComponentViewBuilder
    {
        public bool CanCreate(IComponentViewModel obj)
        {
            return obj is TrackedObjectComponentViewModel;
        }

        public IComponentView Create(IComponentViewModel input, ComponentViewBuilderArgs args)
        {
            TrackedObjectComponentView trackedObjectComponentView = args.NodeView.gameObject.AddComponent<TrackedObjectComponentView>();
            // Init runs before the bindings are set, so the node view is in place before a bound
            // ID can turn on tracking and let Update write poses to it.
            trackedObjectComponentView.Init(args.NodeView);

            var textComponentViewModel = input as TrackedObjectComponentViewModel;
            // Any other view model type gets the view back without bindings.
            if(textComponentViewModel != null)
            {
                var databindingID = new DataBinding(input, nameof(textComponentViewModel.ID), DataBinding.BindingMode.TwoWay);
                trackedObjectComponentView.SetBinding(databindingID, "ID");
                var databindingIsEnabled = new DataBinding(input, nameof(textComponentViewModel.IsEnabled), DataBinding.BindingMode.TwoWay);
                trackedObjectComponentView.SetBinding(databindingIsEnabled, "IsEnabled");
            }

            return trackedObjectComponentView;
        }
    }
}
