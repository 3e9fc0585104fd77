/*
 * Binds a trail renderer component to the trail renderer view model base: Init keeps the component
 * and copies its TrailRenderer into the base's TrailRenderer property.
 */
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.Unity.Common.ViewModel;

namespace CalmeTro.ViewR.ViewModel
{
    public class TrailRendererViewModel : TrailRendererComponentViewModelBase
    {
        private ITrailRendererComponent m_TrailRendererComponent;

        public void Init(ITrailRendererComponent trailRendererComponent)
        {
            m_TrailRendererComponent = trailRendererComponent;
            this.TrailRenderer = trailRendererComponent.TrailRenderer;

        }
    }
}
