/*
 * Wraps an IxdedorComponent in a new IxdedorComponentViewModel. CanCreate limits the builder to
 * that component type, which the cast in Create relies on, and the builder args are not used.
 */
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.ViewModel;
using CalmeTro.ViewR.ViewModel.Components;

namespace CalmeTro.ViewR.IXDEDOR.Disassembly.Components
{
    public class IxdedorComponentViewModelBuilder : IComponentViewModelBuilder
    {
        public bool CanCreate(IComponent obj)
        {
            return obj is IxdedorComponent;
        }

        public IComponentViewModel Create(IComponent input, ComponentViewModelBuilderArgs args)
        {
            var componentViewModel = new IxdedorComponentViewModel
            {
                Component = (IxdedorComponent)input
            };

            return componentViewModel;
        }
    }
}
