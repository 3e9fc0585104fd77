/*
 * Looks up windows and widgets by name or key, and shows windows.
 */
namespace CalmeTro.pConInterface
{
    public interface IWindowManagerAdapter
    {
        IWindowAdapter GetWindow(string windowName);
        void ShowWindow(string windowName);
        IWidgetAdapter GetWidget(string key);
    }
}
