/*
 * Shows a Yes/No message box and returns true only when the user picks Yes.
 */
using System.Windows;

namespace X3G_VR_Viewer.View
{
	public class ConfirmationDialog : IConfirmationDialog
	{
		public bool ShowConfirmationDialog(string message, string title)
		{
			var result = MessageBox.Show(message, title, MessageBoxButton.YesNo);
			return result == MessageBoxResult.Yes;
		}
	}
}
