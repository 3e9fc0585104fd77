/*
 * Builder for light components: its CanCreate accepts only components that are ADLight instances,
 * the same test-then-build contract used by the other component builders.
 */
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.IO.Import.AutodeskFBX;

namespace CalmeTro.ViewR.ViewModel.Components.Builder
{
    public class  AdLightComponentViewModelBuilder : IComponentViewModelBuilder
    {
        public bool CanCreate(IComponent pComponent)
        {
            return pComponent is ADLight;
        }

        public IComponentViewModel Create(IComponent input, ComponentViewModelBuilderArgs args)
        {
            return null;
        }
    }
}
