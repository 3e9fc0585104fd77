/*
 * Builds the view for a MetaInfoComponentViewModel. It adds a MetaInfoComponentView to the node's
 * GameObject, binds Composition and IsEnabled one way from the view model, and then calls Init.
 */
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.ViewR.Unity.View;
using CalmeTro.ViewR.Unity.Common.UI;
using CalmeTro.ViewR.Common.Component;

namespace CalmeTro.ViewR.Pad.MetaInfo
{
    public class MetaInfoComponentViewBuilder : IComponentViewBuilder
    {
        public bool CanCreate(IComponentViewModel obj)
        {
            return obj is MetaInfoComponentViewModel;
        }

        public IComponentView Create(IComponentViewModel input, ComponentViewBuilderArgs args)
        {
            var mView = args.NodeView.gameObject.AddComponent<MetaInfoComponentView>();

            var dataBinding = new DataBinding(input, "Composition", DataBinding.BindingMode.OneWay);
            mView.SetBinding(dataBinding, "Composition");

            var isEnanbledDataBinding = new DataBinding(input, "IsEnabled", DataBinding.BindingMode.OneWay);
            mView.SetBinding(isEnanbledDataBinding, "IsEnabled");

            // Init runs after the bindings and needs the pad view, with its visualization, already
            // on this GameObject; otherwise it throws.
            mView.Init(args.NodeView);
            return mView;
        }
    }
}
