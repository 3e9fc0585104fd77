/*
 * A view exposing its camera and a camera change event.
 */
using System;
using CalmeTro.pConInterface.Camera;

namespace CalmeTro.pConInterface.View
{
    public interface IViewAdapter
    {
        ICameraAdapter Camera { get; }
        event EventHandler CameraChanged;
    }
}
