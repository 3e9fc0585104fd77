/*
 * A named camera exposing a viewport snapshot and an event raised when that snapshot is refreshed.
 */
using System;
using CalmeTro.NetworkServices.Payloads.Data;

namespace CalmeTro.pConInterface.Camera
{
    public interface ISceneCameraAdapter
    {
        string Name { get; }
        ViewportPayload GetViewportPayload();
        event EventHandler<CameraChangedEventArgs> CameraChanged;
    }
}
