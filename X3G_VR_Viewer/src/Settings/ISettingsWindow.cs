/*
 * Exposes the settings window's width and height as settable values.
 */
namespace X3G_VR_Viewer.Settings
{
    public interface ISettingsWindow
    {
        double Width { get; set; }
        double Height { get; set; }
    }
}
