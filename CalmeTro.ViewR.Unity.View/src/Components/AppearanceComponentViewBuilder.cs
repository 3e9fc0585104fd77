/*
 * Creates the appearance view on a node's GameObject when the component view model is an
 * AppearanceComponentViewModel. It initialises the view with the node view, binds it to the view
 * model and subscribes it to refresh events.
 */
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.ViewR.Unity.Common.UI;
using CalmeTro.ViewR.Utils;
using CalmeTro.ViewR.ViewModel;

namespace CalmeTro.ViewR.Unity.View.Components
{
    public class AppearanceComponentViewBuilder : IComponentViewBuilder
    {
        public bool CanCreate(IComponentViewModel obj)
        {
            return obj is AppearanceComponentViewModel;
        }

        /// <summary>
        /// Init runs first because a CustomMaterial value arriving through its binding calls
        /// UpdateVisualState, which reads the node view that Init sets. CustomMaterial flows one
        /// way from the view model, while the hover flags and IsEnabled are bound OneWayToSource
        /// back to it. The cast used to subscribe RefreshMaterial to RefreshAppearance relies on
        /// CanCreate having accepted the input.
        /// </summary>
        public IComponentView Create(IComponentViewModel input, ComponentViewBuilderArgs args)
        {
            var appearanceComponent = args.NodeView.gameObject.AddComponent<AppearanceComponentView>();
            appearanceComponent.Init(args.NodeView);
            var binding = new DataBinding(input, "CustomMaterial", DataBinding.BindingMode.OneWay);
            appearanceComponent.SetBinding(binding, "CustomMaterial");
            binding = new DataBinding(input, "IsPointerOver", DataBinding.BindingMode.OneWayToSource);
            appearanceComponent.SetBinding(binding, "IsPointerOver");
            binding = new DataBinding(input, "IsPointerOverParent", DataBinding.BindingMode.OneWayToSource);
            appearanceComponent.SetBinding(binding, "IsPointerOverParent");
            binding = new DataBinding(input, "IsEnabled", DataBinding.BindingMode.OneWayToSource);
            appearanceComponent.SetBinding(binding, "IsEnabled");
            ((AppearanceComponentViewModel) input).RefreshAppearance += appearanceComponent.RefreshMaterial;
            return appearanceComponent;
        }
    }
}
