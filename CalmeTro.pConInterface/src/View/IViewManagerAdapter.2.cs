/*
 * Tracks the selected view, emits selection change and per-frame rendering events, and supplies
 * the environment image.
 */
using System;
using CalmeTro.NetworkServices.Payloads.Planner;

namespace CalmeTro.pConInterface.View
{
    public interface IViewManagerAdapter
    {
        event EventHandler SelectedViewChanged;
        IViewAdapter SelectedView { get; }
        event EventHandler RenderingFrame;
        EnvironmentMapPayload GetEnvironmentImage();
    }
}
