/*
 * Adds a metadata view to a node's GameObject for MetaDataComponentViewModel inputs and passes it
 * the node view. It binds the view's MetaData property one way, so the view model's metadata array
 * is assigned into the view.
 */
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.ViewR.Unity.Common.UI;
using CalmeTro.ViewR.Utils;
using CalmeTro.ViewR.ViewModel.Components;

namespace CalmeTro.ViewR.Unity.View.Components
{
public class MetaDataComponentViewBuilder : IComponentViewBuilder
{
  public bool CanCreate(IComponentViewModel obj)
  {
    return obj is MetaDataComponentViewModel;
  }

  public IComponentView Create(IComponentViewModel input, ComponentViewBuilderArgs args)
  {
    var comp = args.NodeView.gameObject.AddComponent<MetaDataComponentView>();
    comp.Init(args.NodeView);
    var meshBinding = new DataBinding(input, "MetaData", DataBinding.BindingMode.OneWay);
    comp.SetBinding(meshBinding, "MetaData");
    return comp;
  }
}
}
