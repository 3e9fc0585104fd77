/*
 * Wraps an external process: starting it with or without arguments, closing or killing it, and
 * reporting its exit through a flag and an event.
 */
using System;

namespace X3G_VR_Viewer.Process
{
    public interface IProcessAdapter
    {
        bool HasExited { get; }

        void Start(string path, string arguments);
        void Start(string path);
        void Close();
        void Kill();
        event EventHandler ProcessExited;
    }
}
