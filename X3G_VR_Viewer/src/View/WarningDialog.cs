/*
 * Shows the license-not-found message with an error title in an OK-only message box. Both texts
 * are looked up by key from the localization handler.
 */
using System.Windows;

namespace X3G_VR_Viewer.View
{
	public class WarningDialog : IWarningDialog
	{
		private readonly ILocalizationHandler m_LocalizationHandler;

		public WarningDialog(ILocalizationHandler localizationHandler)
		{
			m_LocalizationHandler = localizationHandler;
		}

		public void ShowLicenseNotFoundDialog()
		{
			MessageBox.Show(m_LocalizationHandler.GetString("msgLicenseNotFound"),
				m_LocalizationHandler.GetString("lbl_Error"),
				MessageBoxButton.OK);
		}
	}
}
