/*
 * Declares the dialog to show when no license is found.
 */
namespace X3G_VR_Viewer.View
{
    public interface IWarningDialog
    {
        void ShowLicenseNotFoundDialog();
    }
}
