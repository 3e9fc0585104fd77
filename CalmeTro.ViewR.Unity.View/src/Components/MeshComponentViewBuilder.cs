/*
 * Adds a mesh view to a node's GameObject for any IMeshComponentViewModel, initialises it and
 * binds Mesh one way from the view model. Init runs first because a mesh arriving through the
 * binding is built at once and needs the node view and components that Init sets up.
 */
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.ViewR.Unity.Common.UI;
using CalmeTro.ViewR.Unity.Common.ViewModel;
using CalmeTro.ViewR.Utils;

namespace CalmeTro.ViewR.Unity.View.Components
{
  public class MeshComponentViewBuilder : IComponentViewBuilder
  {
    public bool CanCreate(IComponentViewModel componentViewModel)
    {
      return componentViewModel is IMeshComponentViewModel;
    }

    public IComponentView Create(IComponentViewModel input, ComponentViewBuilderArgs args)
    {
      var meshComponent =
        args.NodeView.gameObject.AddComponent<MeshComponentView>();
      meshComponent.Init(args.NodeView);
      var meshBinding = new DataBinding(input, "Mesh", DataBinding.BindingMode.OneWay);
      meshComponent.SetBinding(meshBinding, "Mesh");     
      return meshComponent;
    }
  }
}
