/*
 * Creates a MetaInfoComponentViewModel for a MetaInfoComponent and seeds it with the component's
 * current Composition.
 */
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.ViewModel.Components;
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.ViewModel;

namespace CalmeTro.ViewR.Pad.MetaInfo
{
    public class MetaInfoComponentViewModelBuilder : IComponentViewModelBuilder
    {
        public bool CanCreate(IComponent obj)
        {
            return obj is MetaInfoComponent;
        }

        public IComponentViewModel Create(IComponent input, ComponentViewModelBuilderArgs args)
        {
            // Create assumes CanCreate returned true; any other component type throws on this
            // cast.
            var mInfoComponen = (MetaInfoComponent)input;
            // Setting Composition writes the same value back into the component, which leaves it
            // unchanged.
            var highlightComponentViewModel = new MetaInfoComponentViewModel(mInfoComponen) { Composition = mInfoComponen.Composition };
            return highlightComponentViewModel;
        }
    }
}
