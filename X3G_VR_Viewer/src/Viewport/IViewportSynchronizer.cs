/*
 * Exposes the cached camera names and an event raised when that cached list changes.
 */
using System;
using System.Collections.Generic;

namespace X3G_VR_Viewer.Viewport
{
    public interface IViewportSynchronizer
    {
        event EventHandler<CachedCamerasChangedArgs> CachedCameraListChanged;
        IEnumerable<string> CachedCameras { get; }
    }
}
