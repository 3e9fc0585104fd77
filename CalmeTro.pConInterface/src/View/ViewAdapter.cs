/*
 * Wraps a host view and re-raises its CameraChanged event with this adapter as the sender. The
 * subscription is made in the constructor and is never removed. Each read of Camera creates a new
 * CameraAdapter.
 */
using System;
using CalmeTro.pConInterface.Camera;
using X3g.Plugin;

namespace CalmeTro.pConInterface.View
{
  internal class ViewAdapter : IViewAdapter
  {
    private readonly X3g.Plugin.View m_View;
    public ICameraAdapter Camera { get { return new CameraAdapter(m_View.Camera); } }

    public event EventHandler CameraChanged;

    public ViewAdapter(X3g.Plugin.View view)
    {
      m_View = view;
      m_View.CameraChanged += OnCameraChanged;
    }

    private void OnCameraChanged(object sender, EventArgs e)
    {
      CameraChanged?.Invoke(this, EventArgs.Empty);
    }
  }
}
