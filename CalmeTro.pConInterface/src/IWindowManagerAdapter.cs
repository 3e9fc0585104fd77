/*
 * Contract for looking up and showing windows by name and for fetching widgets by key.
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
