/*
 * Code-behind for the layer grid: sets the view model as DataContext, localizes both column
 * headers and routes preview key presses to the view model.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace X3G_VR_Viewer.Layer
{
    /// <summary>
    /// Interaction logic for LayerWindow.xaml
    /// </summary>
    public partial class LayerWindow : UserControl, ILayerWindow
    {
        private readonly ILayerViewModel m_LayerViewModel;

        public LayerWindow(ILayerViewModel layerViewModel, ILocalizationHandler localizationHandler)
        {
            DataContext = m_LayerViewModel = layerViewModel;

            // The grid's columns exist only after InitializeComponent, so headers are set
            // afterwards.
            InitializeComponent();

            LayerDataGrid.Columns[0].Header = localizationHandler.LocaleDictionary["lbl_LockableDatagridHeaderName"];
            LayerDataGrid.Columns[1].Header = localizationHandler.LocaleDictionary["lbl_LockableDatagridHeaderLocked"];
        }

        private void LayerDataGrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            var handleKeyPressed = m_LayerViewModel.HandlePreviewKeyPressed(e.Key);
            // Marking the event handled stops the key from reaching the grid's own handling.
            if (handleKeyPressed)
                e.Handled = true;
        }
    }
}
