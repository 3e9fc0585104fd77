/*
 * Declares a process wrapper that starts from a path, can end by Close, Kill or NormalShutdown,
 * exposes its handle and state, and raises ProcessExited.
 */
using System;

namespace SolidVRAddin.Process
{
    public interface ISolidVRProcessAdapter
    {
        event EventHandler ProcessExited;

        bool WasStarted { get; }
        bool HasExited { get; }

        IntPtr Handle { get; }

        void Start(string path);
        void Close();
        void Kill();
        void NormalShutdown();

        void OnProcessExited(object sender, EventArgs e);
    }
}
