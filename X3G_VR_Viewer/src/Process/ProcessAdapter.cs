/*
 * Wraps one System.Diagnostics.Process behind an interface so callers can start, close or kill an
 * external program and learn when it exits. Each Start replaces the held process, turns on exit
 * events and forwards the process's Exited event as ProcessExited, with this adapter as the
 * sender.
 */
using System;
using System.Diagnostics;

namespace X3G_VR_Viewer.Process
{
    public class ProcessAdapter : IProcessAdapter
    {
        public event EventHandler ProcessExited;
        public bool WasStarted => m_Process != null;
        /// <summary>
        /// Returns true before any Start, so an adapter that never launched anything counts as
        /// exited.
        /// </summary>
        public bool HasExited => m_Process?.HasExited ?? true;

        public IntPtr Handle => m_Process?.Handle ?? IntPtr.Zero;

        private System.Diagnostics.Process m_Process;

        public void Start(string path)
        {
            m_Process = System.Diagnostics.Process.Start(path);
            // Without this, Exited is never raised and ProcessExited would not fire.
            m_Process.EnableRaisingEvents = true;
            m_Process.Exited += OnProcessExited;
        }

        public void Start(string path, string arguments)
        {
            var startInfo = new ProcessStartInfo(path)
            {
                Arguments = arguments,
            };

            m_Process = System.Diagnostics.Process.Start(startInfo);
            m_Process.EnableRaisingEvents = true;
            m_Process.Exited += OnProcessExited;
        }

        public void Close()
        {
            m_Process?.Close();
        }

        public void Kill()
        {
            m_Process?.Kill();
        }

        private void OnProcessExited(object sender, EventArgs e)
        {
            ProcessExited?.Invoke(this, EventArgs.Empty);
        }
    }
}
