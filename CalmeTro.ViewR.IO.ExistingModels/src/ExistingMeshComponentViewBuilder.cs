/*
 * Creates an ExistingMeshComponentView for an ExistingMeshComponentViewModel. It adds the view to
 * the node view's game object, initialises it and binds IsEnabled once.
 */
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.ViewR.Unity.View;

namespace CalmeTro.ViewR.IO.ExistingModels
{
    public class ExistingMeshComponentViewBuilder : IComponentViewBuilder
    {
        public bool CanCreate(IComponentViewModel obj)
        {
            return obj is ExistingMeshComponentViewModel;
        }

        public IComponentView Create(IComponentViewModel input, ComponentViewBuilderArgs args)
        {
            // The cast assumes CanCreate returned true; any other view model type throws here.
            var inputModel = (ExistingMeshComponentViewModel)input;
            var view = args.NodeView.gameObject.AddComponent<ExistingMeshComponentView>();
            view.Init(args.NodeView);
            var enabledBinding = new DataBinding(inputModel, "IsEnabled", DataBinding.BindingMode.OneTime);
            view.SetBinding(enabledBinding, "IsEnabled");
            return view;
        }
    }
}
