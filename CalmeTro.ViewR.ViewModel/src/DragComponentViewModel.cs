/*
 * Component view model whose only state is an IsEnabled flag, stored directly rather than through
 * SetProperty.
 */
using CalmeTro.ViewR.Common.Component;
using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Transformation.Gizmo;
using CalmeTro.ViewR.Common.UI.ViewModel;

namespace CalmeTro.ViewR.ViewModel
{
    public class DragComponentViewModel : ViewModelBase, IComponentViewModel
    {
        private bool m_IsEnabled;
        public bool IsEnabled { get => m_IsEnabled; set => m_IsEnabled = value; }
    }
}
