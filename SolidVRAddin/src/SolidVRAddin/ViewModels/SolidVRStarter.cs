/*
 * Launches SolidVR and undoes everything when it ends. The constructor prepares the log path under
 * the user's Documents\SolidVR\Logs and installs the file handler into SolidVRLog. Start opens
 * that log, gets a fresh adapter and launches the executable. A real exit and ShutDown both reach
 * ProcessExitedHandler, which reverses Start.
 */
using System;
using CalmeTro.Networklib;
using SolidVRAddin.Logging;

namespace SolidVRAddin.ViewModels
{
    public class SolidVRStarter : ISolidVRStarter
    {
        private readonly Process.ISolidVRProcessFactory m_SolidVRProcessFactory;
        private readonly IClient m_Client;
        private readonly SolidworksEventHandling.ISwEventHandler m_SwEventHandler;
        private string LogFilePath;
        private Process.ISolidVRProcessAdapter m_SolidVRProcessAdapter;
        private bool isSolidVRStarted;
        private Traversal.Interfaces.IMyFileHandler m_MyFileHandler;

        public bool IsSolidVRStarted => isSolidVRStarted;


        public SolidVRStarter(Process.ISolidVRProcessFactory solidVRProcessFactory, IClient client, Traversal.Interfaces.IMyFileHandler myFileHandler,
        SolidworksEventHandling.ISwEventHandler swEventHandler)
        {
            m_SolidVRProcessFactory = solidVRProcessFactory;
            m_Client = client;
            m_MyFileHandler = myFileHandler;
            m_SwEventHandler = swEventHandler;
            LogFilePath = "";
            LogFilePath = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(LogFilePath, "Documents", "SolidVR", "Logs"));
            LogFilePath = System.IO.Path.Combine(LogFilePath, "Documents", "SolidVR", "Logs", "SolidVR_Log.txt");
            SolidVRLog.FileHandler = m_MyFileHandler;
        }

        public void Start(string path)
        {
            try
            {
                m_MyFileHandler.Initializer(LogFilePath);
                m_SolidVRProcessAdapter = m_SolidVRProcessFactory.Make();
                m_SolidVRProcessAdapter.Start(path);
                m_SolidVRProcessAdapter.ProcessExited += ProcessExitedHandler;
                // Set even when the adapter found SolidVR already running and launched nothing.
                isSolidVRStarted = true;
            }
            catch (Exception e)
            {
                // The original exception survives only as text in the new message.
                throw new Exception("Exception" + e.ToString());
            }
        }

        public void ShutDown()
        {
            // NormalShutdown raises ProcessExited synchronously, so cleanup finishes before this
            // returns. The adapter must exist, which EnableStopVR ensures.
            m_SolidVRProcessAdapter.NormalShutdown();
        }

        private void ProcessExitedHandler(object sender, EventArgs e)
        {
            m_SwEventHandler.UnSubscribeEventsOfSingleDoc();
            // Unsubscribed before Kill, so the Exited event that Kill produces does not run this
            // handler again on the nulled adapter.
            m_SolidVRProcessAdapter.ProcessExited -= ProcessExitedHandler;
            if (m_Client.IsRunning) m_Client.Disconnect();
            m_SolidVRProcessAdapter?.Kill();
            m_SolidVRProcessAdapter = null;
            isSolidVRStarted = false;
            SolidVRLog.Log("SolidVR Closed.", SolidVRLog.LoggingLevel.Info,"");
            // The log file is closed last, after the final message is written.
            SolidVRLog.ClosefileStream();
        }
    }
}
