/*
 * Top-level viewport contract. Mouse input is routed by whether it happens over the viewport, and
 * toggling raises an event with a bool argument.
 */
using System;

namespace CalmeTro.IndependentViewport
{
    public interface IIndependentViewportController
    {
        event EventHandler<bool> ViewportActiveStateChanged;

        bool IsActive { get; }

        void HandleMouseInputEventOnViewport();

        void HandleMouseInputEventOutsideViewport();

        void ToggleIndependentViewport();
    }
}
