/*
 * View contract that exposes the camera and signals when the camera changes.
 */
using System;
using CalmeTro.pConInterface.Camera;

namespace CalmeTro.pConInterface.View
{
  public interface IViewAdapter
  {
    event EventHandler CameraChanged;
    ICameraAdapter Camera { get; }
  }
}
