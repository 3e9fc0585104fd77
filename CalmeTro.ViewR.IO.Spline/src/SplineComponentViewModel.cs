/*
 * View model for one SplineComponent. It exposes IsEnabled and SplineData as change-notifying
 * properties and writes each non-null SplineData it receives back into the wrapped component.
 */
using CalmeTro.ViewR.Common;
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Data.Spline;
using CalmeTro.ViewR.Common.UI.ViewModel;

namespace CalmeTro.ViewR.IO.Spline
{
    public class SplineComponentViewModel : ViewModelBase, IComponentViewModel
    {
        private SplineData m_splineData;
        private SplineComponent m_splineComponent;
        private bool m_IsEnabled;

        public bool IsEnabled
        {
            get
            {
                return m_IsEnabled;
            }
            set
            {
                SetProperty(ref m_IsEnabled, value);
            }
        }

        public SplineData SplineData
        {
            get
            {
                return m_splineData;
            }

            set
            {
                // Null is ignored, so neither the view model nor the component is cleared.
                if (value != null)
                {
                    SetProperty(ref m_splineData, value);
                    m_splineComponent.SplineData = value;
                }
            }
        }

        public SplineComponentViewModel(SplineComponent component)
        {
            // The component must be assigned before SplineData, because the SplineData setter
            // writes into it.
            m_splineComponent = component;
            SplineData = component.SplineData;
        }
    }
}
