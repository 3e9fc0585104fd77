using System;

namespace X3G_VR_Viewer.Entities
{
    /// <summary>
    /// Periodic signal used to drive debounced sending.
    /// </summary>
    public interface ITicker
    {
        /// <summary>
        /// This event is raised every few frames. Number of frames between two raises is device-specific.
        /// </summary>
        event EventHandler Tick;
    }
}
