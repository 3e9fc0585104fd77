/*
 * Contract for the selected view, for selection-change and per-frame render notifications, and for
 * the background environment image.
 */
using System;
using CalmeTro.NetworkServices.Payloads.Planner;
using X3g.Plugin;

namespace CalmeTro.pConInterface.View
{
  public interface IViewManagerAdapter
  {
    event EventHandler SelectedViewChanged;
    event EventHandler RenderingFrame;
    
    IViewAdapter SelectedView { get; }

    EnvironmentMapPayload GetEnvironmentImage();
  }
}
