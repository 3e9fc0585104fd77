/*
 * Exposes a host window through IWindowAdapter by forwarding each property and
 * SetInitialClientArea straight to it. It keeps no state of its own, so values always reflect the
 * host window, and Content passes through as an untyped object.
 */
using X3g.Plugin;

namespace CalmeTro.pConInterface
{
  public class WindowAdapter : IWindowAdapter
  {
    private readonly Window m_Window;
    public string Name { get { return m_Window.Name; } }

    public object Content
    {
      get { return m_Window.Content; }
      set { m_Window.Content = value; }
    }

    public string Title
    {
      get { return m_Window.Title; }
      set { m_Window.Title = value; }
    }

    public bool Visible
    {
      get { return m_Window.Visible; }
      set { m_Window.Visible = value; }
    }

    public WindowAdapter(Window window)
    {
      m_Window = window;
    }

    public void SetInitialClientArea(double width, double height)
    {
      m_Window.SetInitialClientArea(width, height);
    }
  }
}
