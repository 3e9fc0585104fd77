/*
 * Shows a message with a title and returns the answer as a bool.
 */
namespace X3G_VR_Viewer.View
{
    public interface IConfirmationDialog
    {
        bool ShowConfirmationDialog(string message, string title);
    }
}
