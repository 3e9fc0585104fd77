/*
 * Wraps one launch of the SolidVR executable and reports its end through ProcessExited. The event
 * is raised both when the OS process exits and when NormalShutdown is called, so listeners handle
 * both paths the same way.
 */
using SolidVRAddin.Logging;
using System;
using System.Diagnostics;

namespace SolidVRAddin.Process
{
    public class SolidVRProcessAdapter : ISolidVRProcessAdapter
    {
        System.Diagnostics.Process m_Process;
        public event EventHandler ProcessExited;

        public bool WasStarted => m_Process != null;
        /// <summary>
        /// With no process these report exited and a zero handle, so Kill does nothing before
        /// Start.
        /// </summary>
        public bool HasExited => m_Process?.HasExited ?? true;
        public IntPtr Handle => m_Process?.Handle ?? IntPtr.Zero;

        public void Start(string path)
        {
            var proc = System.Diagnostics.Process.GetProcessesByName("SolidVR");
            // If any process named SolidVR is already running, nothing is launched and m_Process
            // keeps its previous value.
            if (proc.Length != 0) return;

            m_Process = System.Diagnostics.Process.Start(path);
            m_Process?.Refresh();
            if (m_Process != null)
            {
                // Exited is raised only when EnableRaisingEvents is set, and .NET raises it on
                // another thread unless a SynchronizingObject is set.
                m_Process.EnableRaisingEvents = true;
                m_Process.Exited += OnProcessExited;
                SolidVRLog.Log("SolidVR Started.", SolidVRLog.LoggingLevel.Info,"");
            }
        }

        public void Close()
        {
            m_Process?.Close();
        }

        public void Kill()
        {
            if (!HasExited)
            {
                m_Process?.Kill();
            }
        }

        public void NormalShutdown()
        {
            ProcessExited?.Invoke(this, EventArgs.Empty);
        }

        public void OnProcessExited(object sender, EventArgs e)
        {
            ProcessExited?.Invoke(this, EventArgs.Empty);
        }

    }
}
