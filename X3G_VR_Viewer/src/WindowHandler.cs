/*
 * Registers two action keys that open a window named by the action's argument, and offers two
 * localized message-box prompts about loading the selection. Both actions share ShowWindow, so the
 * argument, not the key, decides which window appears.
 */
using System.Windows;
using CalmeTro.pConInterface;
using X3G_VR_Viewer.Actions;

namespace X3G_VR_Viewer
{
    public class WindowHandler
    {
        private readonly IWindowManagerAdapter m_WindowManagerAdapter;
        private readonly ILocalizationHandler m_LocalizationHandler;
        private readonly IActionRegistry m_ActionRegistry;

        public WindowHandler(IWindowManagerAdapter windowManagerAdapter, ILocalizationHandler localizationHandler, IActionRegistry actionRegistry)
        {
            m_WindowManagerAdapter = windowManagerAdapter;
            m_LocalizationHandler = localizationHandler;
            m_ActionRegistry = actionRegistry;
            
            m_ActionRegistry.Register("SYNEVEL::pConViewR::StartLayer", OpenLockableWindow);
            m_ActionRegistry.Register("SYNEVEL::pConViewR::StartSettings", ShowSettingsWindow);
        }
        
        public bool PromptUserToVerifyThatOnlySelectionShouldBeLoaded()
        {
            var dialogResult = MessageBox.Show(m_LocalizationHandler.GetString("lbl_Selection"),
                m_LocalizationHandler.GetString("lbl_Prompt"),
                MessageBoxButton.YesNo);

            // Yes returns true; No or any other result returns false.
            return dialogResult == MessageBoxResult.Yes;
        }

        public void PromptUserToSelectObjectsToAdd()
        {
            MessageBox.Show(m_LocalizationHandler.GetString("lbl_AdditionalSelection"),
                m_LocalizationHandler.GetString("lbl_Warning"),
                MessageBoxButton.OK);
        }

        private void OpenLockableWindow(object sender, ActionEventArgs actionEventArgs)
        {
            ShowWindow(actionEventArgs.Argument);
        }
        
        private void ShowSettingsWindow(object sender, ActionEventArgs actionEventArgs)
        {
            ShowWindow(actionEventArgs.Argument);
        }

        private void ShowWindow(string windowName)
        {
            // A null or empty argument opens nothing, rather than asking the window manager for an
            // unnamed window.
            if (string.IsNullOrEmpty(windowName))
                return;
                
            m_WindowManagerAdapter.ShowWindow(windowName);
        }
    }
}
