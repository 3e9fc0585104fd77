/*
 * View model for MetaInfoComponent that exposes Composition and IsEnabled for binding. Setting
 * Composition raises change notification through SetProperty and writes the value through to the
 * wrapped component, keeping the two in step.
 */
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Common.UI.ViewModel;
using CalmeTro.ViewR.ViewModel;

namespace CalmeTro.ViewR.Pad.MetaInfo
{
    public class MetaInfoComponentViewModel : ViewModelBase,IComponentViewModel
    {
        protected IComponentComposition m_composition;
        private readonly MetaInfoComponent m_component;

        bool m_IsEnabled;
        public bool IsEnabled
        {
            get { return m_IsEnabled; }
            set { m_IsEnabled = value; }
        }

        public IComponentComposition Composition
        {
            get { return m_composition; }
            set
            {
                this.SetProperty(ref m_composition, value);
                m_component.Composition = value;
            }
        }

        /// <summary>
        /// The component must not be null, because the Composition setter writes to it.
        /// </summary>
        public MetaInfoComponentViewModel(MetaInfoComponent component)
        {
            m_component = component;
        }
    }
}
