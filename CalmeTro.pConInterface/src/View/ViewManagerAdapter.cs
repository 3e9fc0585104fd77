/*
 * Wraps the host view manager and turns its Rendering callback into two events.
 * SelectedViewChanged is raised inside a render callback when the selected view differs from the
 * one seen on the previous callback. RenderingFrame is raised on every callback, after that check.
 * As a result, a selection change is noticed only when a frame renders.
 */
using System;
using CalmeTro.NetworkServices.Payloads.Planner;
using X3g.Plugin;

namespace CalmeTro.pConInterface.View
{
  internal class ViewManagerAdapter : IViewManagerAdapter
  {
    private readonly ViewManager m_ViewManager;
    /// <summary>
    /// Holds the last view seen by the render handler. It starts as null, so the first frame with a
    /// selected view raises SelectedViewChanged.
    /// </summary>
    private X3g.Plugin.View m_LastSelectedView;
    private X3g.Plugin.View m_SelectedViewAdapterHost;
    private IViewAdapter m_SelectedViewAdapter;
    public event EventHandler SelectedViewChanged;
    public event EventHandler RenderingFrame;

    public IViewAdapter SelectedView
    {
      // One adapter is kept per selected host view and reused across reads.
      get
      {
        var view = m_ViewManager.SelectedView;
        if (m_SelectedViewAdapter == null || m_SelectedViewAdapterHost != view)
        {
          m_SelectedViewAdapterHost = view;
          m_SelectedViewAdapter = new ViewAdapter(view);
        }
        return m_SelectedViewAdapter;
      }
    }

    public ViewManagerAdapter(ViewManager viewManager)
    {
      m_ViewManager = viewManager;
      m_ViewManager.Rendering += OnRenderingHandler;
    }

    public EnvironmentMapPayload GetEnvironmentImage()
    {
      // Returns null when the background has no spherical image; otherwise the image is
      // PNG-encoded and sent together with the background rotation.
      var envImage = m_ViewManager.Background.SphericalImage;
      if (envImage != null)
      {
        var envPayload = new EnvironmentMapPayload
        {
          Rotation = (float)m_ViewManager.Background.Rotation
        };
        
        using (var stream = new System.IO.MemoryStream())
        {
          envImage.ToStream(stream, ImageFormat.Png);
          envPayload.Bytes = stream.ToArray();
        }
        return envPayload;
      }
      return null;
    }

    private void OnRenderingHandler(object sender, EventArgs e)
    {
      var selectedView = m_ViewManager.SelectedView;
      if (m_LastSelectedView != selectedView)
      {
        m_LastSelectedView = selectedView;
        SelectedViewChanged?.Invoke(this, EventArgs.Empty);
      }

      RenderingFrame?.Invoke(this, EventArgs.Empty);
    }
  }
}
