/*
 * Exposes a host widget through IWidgetAdapter. Each property reads or writes the widget directly
 * with no caching, so changes made elsewhere show up at once. Key has only a getter, so it cannot
 * be set through the adapter.
 */
using X3g.Plugin;

namespace CalmeTro.pConInterface
{
  public class WidgetAdapter : IWidgetAdapter
  {
    private readonly X3g.Plugin.Widget m_Widget;

    public bool IsEnabled
    {
      get { return m_Widget.Enabled; }
      set { m_Widget.Enabled = value; }
    }

    public bool IsVisible
    {
      get { return m_Widget.Visible; }
      set { m_Widget.Visible = value; }
    }
    
    public string Caption
    {
      get { return m_Widget.Caption; }
      set { m_Widget.Caption = value; }
    }

    public string Hint
    {
      get { return m_Widget.Hint; }
      set { m_Widget.Hint = value; }
    }

    public string Key { get { return m_Widget.Key; } }
    
    public string Value
    {
      get { return m_Widget.Value; }
      set { m_Widget.Value = value; }
    }

    public WidgetAdapter(Widget widget)
    {
      m_Widget = widget;
    }
  }
}
