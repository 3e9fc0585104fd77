/*
 * Builds the Unity view for an Ixdedor component view model. It adds an IxdedorComponentView to
 * the node's game object and initialises it with the node view and the two factories given to the
 * constructor, which every view from this builder shares. It then binds the view's IsActive and
 * IsDynamic properties to the properties of the same name on the model's component.
 */
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.ViewR.Unity.View;
using CalmeTro.ViewR.Utils;
using CalmeTro.ViewR.IXDEDOR.Disassembly.Elements;

namespace CalmeTro.ViewR.IXDEDOR.Disassembly.Components
{
    public class IxdedorComponentViewBuilder : IComponentViewBuilder
    {
        private readonly IIxdedorFactory m_IxdedorFactory;
        private readonly IIxdedorAntiGravityFactory m_AntiGravityFactory;

        public IxdedorComponentViewBuilder(
            IIxdedorFactory ixdedorFactory,
            IIxdedorAntiGravityFactory antiGravityFactory)
        {
            m_IxdedorFactory = ixdedorFactory;
            m_AntiGravityFactory = antiGravityFactory;
        }

        public bool CanCreate(IComponentViewModel obj)
        {
            return obj is IxdedorComponentViewModel;
        }

        public IComponentView Create(IComponentViewModel input, ComponentViewBuilderArgs args)
        {
            // AddComponent adds a new view on every call, so calling Create twice for one node
            // leaves two views on its game object.
            var componentView = args.NodeView.gameObject.AddComponent<IxdedorComponentView>();
            componentView.Init(args.NodeView, m_IxdedorFactory, m_AntiGravityFactory);

            // CanCreate admits only IxdedorComponentViewModel, so this cast holds when the builder is
            // used through CanCreate.
            var ixdedorComponentViewModel = (IxdedorComponentViewModel)input;
            // Both sides of each binding are named with nameof, so a property rename on either
            // class is caught at compile time.
            var isActiveBinding = new DataBinding(ixdedorComponentViewModel.Component, nameof(IxdedorComponent.IsActive));
            componentView.SetBinding(isActiveBinding, nameof(IxdedorComponentView.IsActive));
            var isDynamicBinding = new DataBinding(ixdedorComponentViewModel.Component, nameof(IxdedorComponent.IsDynamic));
            componentView.SetBinding(isDynamicBinding, nameof(IxdedorComponentView.IsDynamic));

            return componentView;
        }
    }
}
