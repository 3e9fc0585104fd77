/*
 * Builds view models for MetaDataComponent instances: the new MetaDataComponentViewModel receives
 * the component itself and also gets its MetaData property set from it.
 */
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Transformation;

namespace CalmeTro.ViewR.ViewModel.Components
{
    public class MetaDataComponentViewModelBuilder : IComponentViewModelBuilder
    {
        public bool CanCreate(IComponent obj)
        {
            return obj is MetaDataComponent;
        }

        public IComponentViewModel Create(IComponent input, ComponentViewModelBuilderArgs args)
        {
            // Input that is not a MetaDataComponent throws InvalidCastException, so CanCreate must
            // accept it first.
            var meta = (MetaDataComponent)input;
            return new MetaDataComponentViewModel(meta) { MetaData = meta.MetaData };
        }
    }
}
