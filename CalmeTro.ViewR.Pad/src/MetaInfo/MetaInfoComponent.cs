/*
 * A data component that only carries the composition whose node metadata the meta-info view sends
 * out.
 */
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.ViewModel;

namespace CalmeTro.ViewR.Pad.MetaInfo
{
    public class MetaInfoComponent : IComponent
    {
        public IComponentComposition Composition { get; set; }
    }
}
