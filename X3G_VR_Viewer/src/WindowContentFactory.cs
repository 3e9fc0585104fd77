/*
 * Fills host windows with plugin content by window name. The settings window and the layer window
 * are each resolved from the container and given NaN width and height, a localized title and an
 * initial client area. Any other name returns false, telling the caller the plugin supplies no
 * content for that window.
 */
using CalmeTro.pConInterface;
using X3G_VR_Viewer.Layer;
using X3G_VR_Viewer.Settings;
using Zenject;

namespace X3G_VR_Viewer
{
    public class WindowContentFactory : IWindowContentFactory
    {
        private readonly DiContainer m_DiContainer;
        private readonly ILocalizationHandler m_LocalizationHandler;

        private const string SettingsWindowName = "SettingsWindow";
        private const string LockableWindowName = "LayerWindow";

        public WindowContentFactory(DiContainer diContainer, ILocalizationHandler localizationHandler)
        {
            m_DiContainer = diContainer;
            m_LocalizationHandler = localizationHandler;
        }

        public bool Make(IWindowAdapter windowAdapter)
        {
            switch (windowAdapter.Name)
            {
                case SettingsWindowName:
                    var settingsWindow = m_DiContainer.Resolve<ISettingsWindow>();
                    // Both dimensions are set to NaN rather than to a fixed size; the starting
                    // size comes from SetInitialClientArea below.
                    settingsWindow.Height = settingsWindow.Width = double.NaN;
                    windowAdapter.Content = settingsWindow;
                    windowAdapter.Title = m_LocalizationHandler.GetString("lbl_Settings");
                    // The settings window starts with (300, 500); the layer window below uses
                    // (300, 400).
                    windowAdapter.SetInitialClientArea(300, 500);
                    return true;
                
                case LockableWindowName:
                    var lockableWindow = m_DiContainer.Resolve<ILayerWindow>();
                    lockableWindow.Height = lockableWindow.Width = double.NaN;
                    windowAdapter.Content = lockableWindow;
                    windowAdapter.Title = m_LocalizationHandler.GetString("lbl_LockableWindowName");
                    windowAdapter.SetInitialClientArea(300, 400);
                    return true;

                default:
                    return false;
            }
        }
    }
}
