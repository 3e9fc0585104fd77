/*
 * View model that holds the IxdedorComponent a view binds to. Component is set through
 * ViewModelBase.SetProperty, while the IsEnabled setter only stores the value.
 */
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Common.UI.ViewModel;

namespace CalmeTro.ViewR.IXDEDOR.Disassembly.Components
{
    public class IxdedorComponentViewModel : ViewModelBase, IComponentViewModel
    {
        private IxdedorComponent m_Component;
        private bool m_IsEnabled;

        public bool IsEnabled
        {
            get { return m_IsEnabled; }
            set { m_IsEnabled = value; }
        }

        public IxdedorComponent Component
        {
            get { return m_Component; }
            set { SetProperty(ref m_Component, value); }
        }
    }
}
