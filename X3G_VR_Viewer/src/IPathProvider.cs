/*
 * Supplies the plugin folder, the user folder and named user subfolders.
 */
namespace X3G_VR_Viewer
{
    public interface IPathProvider
    {
        string PluginPath { get; }
        string UserPath { get; }
        string GetSubUserPath(string folderName);
    }
}
