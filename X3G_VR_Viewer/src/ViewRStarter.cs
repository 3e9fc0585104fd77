/*
 * Launches the external VR executable from the plugin's bin folder, passing a timestamped log file
 * in the user's Logs folder. It keeps the running process adapter so that ShutDown can kill it.
 * The exit handler drops that reference, so a ShutDown after the process has ended does nothing.
 * Start failures are logged, not rethrown.
 */
using System;
using System.IO;
using CalmeTro.NetworkServices.General.Invoker;
using CalmeTro.pConInterface;
using X3G_VR_Viewer.Process;

namespace X3G_VR_Viewer
{
    public class ViewRStarter : IViewRStarter
    {
        private readonly IPathProvider m_PathProvider;
        private readonly IProcessFactory m_ProcessFactory;
        private readonly ILogAdapter m_LogAdapter;

        private IProcessAdapter m_ProcessAdapter;

        public ViewRStarter(IPathProvider pathProvider, IProcessFactory processFactory, ILogAdapter logAdapter)
        {
            m_PathProvider = pathProvider;
            m_ProcessFactory = processFactory;
            m_LogAdapter = logAdapter;
        }

        public void Start()
        {
            try
            {
                // Every call creates a fresh adapter and replaces the stored one.
                m_ProcessAdapter = m_ProcessFactory.Make();
                var executablePath = Path.Combine(m_PathProvider.PluginPath, "bin", "pConVR.exe");
                // The argument is the -logfile flag and the full log path joined by a single
                // space.
                var logFilePath = "-logfile " + CreateLogPath();
                m_ProcessAdapter.Start(executablePath, logFilePath);
                m_ProcessAdapter.ProcessExited += ProcessExitedHandler;
            }
            catch (Exception e)
            {
                m_LogAdapter.WriteToLog(e);
            }
        }

        public void ShutDown()
        {
            m_ProcessAdapter?.Kill();
        }
        
        private string CreateLogPath()
        {
            var logPath = m_PathProvider.GetSubUserPath("Logs");
            // Two-digit year, month, day, hour, minute and second separated by hyphens, so file
            // names sort by launch time and launches in different seconds get different names.
            var currentTime = DateTime.Now.ToString("yy-MM-dd-HH-mm-ss");
            return Path.Combine(logPath, currentTime + "-VR-Viewer-Log.txt");
        }
        
        private void ProcessExitedHandler(object sender, EventArgs e)
        {
            // Unsubscribes before clearing the field, so the exited adapter no longer references
            // this instance.
            m_ProcessAdapter.ProcessExited -= ProcessExitedHandler;
            m_ProcessAdapter = null;
        }
    }
}
