/*
 * Code-behind for the settings control. The general view model is the control's data context,
 * while the powerwall panel and expander bind to the powerwall view model. Two handlers pass the
 * camera selection and the teleport slider value to the view model.
 */
using System.Windows;
using System.Windows.Controls;

namespace X3G_VR_Viewer.Settings
{
    /// <summary>
    /// Interaction logic for SettingsWindow.xaml
    /// </summary>
    public partial class SettingsWindow : UserControl, ISettingsWindow
    {
        private readonly ISettingsViewModel m_ViewModel;

        /// <summary>
        /// Stays false while the constructor sets the slider, so that first ValueChanged is not
        /// written back as a user change.
        /// </summary>
        private bool m_SetupComplete = false;

        public SettingsWindow(ISettingsViewModel viewModel, IPowerwallSettingsViewModel powerwallSettingsViewModel)
        {
            InitializeComponent();

            DataContext = viewModel;

            GeneralPowerwall.DataContext = powerwallSettingsViewModel;
            PowerwallExpander.DataContext = powerwallSettingsViewModel;

            m_ViewModel = viewModel;

            teleportRangeSlider.Value = m_ViewModel.CurrentTeleportRange;

            m_SetupComplete = true;
        }

        private void activeCamera_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (m_ViewModel != null && e.AddedItems.Count > 0)
            {
                // Takes the first newly selected item; an item that is not a string becomes null.
                var activeCamera = e.AddedItems[0] as string;
                m_ViewModel.ActiveCamera = activeCamera;
            }
        }

        private void TeleportRangeSlider_ValueChanged_EventHandler(object sender, RoutedEventArgs e)
        {
            if (m_SetupComplete)
            {
                m_ViewModel.CurrentTeleportRange = (float)teleportRangeSlider.Value;
            }
        }
    }
}
