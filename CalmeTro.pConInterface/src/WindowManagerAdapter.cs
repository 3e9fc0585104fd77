/*
 * Wraps the host window manager. GetWindow returns null for an unknown name. ShowWindow creates a
 * dockable window when none exists, then makes it visible. GetWidget wraps whatever the host
 * returns.
 */
using X3g.Plugin;

namespace CalmeTro.pConInterface
{
  internal class WindowManagerAdapter : IWindowManagerAdapter
  {
    private readonly WindowManager m_WindowManager;

    public WindowManagerAdapter(WindowManager windowManager)
    {
      m_WindowManager = windowManager;
    }

    public IWindowAdapter GetWindow(string windowName)
    {
      var window = m_WindowManager.GetWindow(windowName);
      return window != null ? new WindowAdapter(window) : null;
    }

    public void ShowWindow(string windowName)
    {
      var cameraObjectWindow = m_WindowManager.GetWindow(windowName) ?? m_WindowManager.CreateDockableWindow(windowName);
      // If creation returns null, the call does nothing.
      if (cameraObjectWindow != null)
        cameraObjectWindow.Visible = true;
    }

    public IWidgetAdapter GetWidget(string key)
    {
      return new WidgetAdapter(m_WindowManager.GetWidget(key));
    }
  }
}
