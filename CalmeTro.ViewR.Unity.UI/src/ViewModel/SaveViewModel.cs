/*
 * Starts a scene save whenever a file path is assigned, and reflects the save's progress in the
 * main view model's progress bar. It passes itself to the command as ISaveSceneResponder, so it
 * receives progress, success and failure callbacks. Success and failure both clear InProgress and
 * hide the bar. While InProgress is true, new paths do not start another save.
 */
using System;
using CalmeTro.Logger;
using CalmeTro.ViewR.IO.AutomationML.Writer;
using Zenject;

namespace CalmeTro.ViewR.Unity.UI.ViewModel
{
    public class SaveViewModel : ISaveSceneResponder, ISaveViewModel
    {
        private readonly SaveSceneCommandFactory m_CommandFactory;
        private DateTime m_lastSaveStartTime;
        [Inject] private IMainViewModel m_MainViewModel;
        private string m_FilePath;

        public string FilePath
        {
            get { return m_FilePath; }
            set
            {
                m_FilePath = value;
                // A non-empty path assigned while idle starts the save immediately, and the stored
                // path is then cleared, so reading FilePath afterwards gives "". During a save,
                // the value is stored but no save starts.
                if (string.IsNullOrEmpty(FilePath) || InProgress)
                    return;
                StartSaveProcess();
                m_FilePath = "";
            }
        }

        public bool InProgress { get; private set; }

        public SaveViewModel(SaveSceneCommandFactory commandFactory)
        {
            m_CommandFactory = commandFactory;
        }

        private void StartSaveProcess()
        {
            m_lastSaveStartTime = DateTime.Now;
            SmartLog.UserInfo("Starting save process...");

            SaveStarted();
            // This reads FilePath before the setter clears it, so the request carries the path
            // that was just assigned.
            var request = new SaveSceneRequest(FilePath);
            var command = m_CommandFactory.Make(request, this);
            command.Execute();
        }

        public void SaveStarted()
        {
            InProgress = true;
            m_MainViewModel.IsProgressbarActive = true;
            m_MainViewModel.ProgressbarValue = 0f;
        }

        public void ReportProgress(float value)
        {
            m_MainViewModel.ProgressbarValue = value;
        }

        public void RespondSavingFailure()
        {
            SignalThatImportIsFinished();
            SmartLog.UserError("Error while saving");
        }

        public void RespondSavingSuccess()
        {
            SignalThatImportIsFinished();
            // The duration is the time from StartSaveProcess to this callback, formatted as a
            // TimeSpan.
            SmartLog.UserInfo($"Saving successful (Saving took {DateTime.Now - m_lastSaveStartTime})");
        }

        private void SignalThatImportIsFinished()
        {
            InProgress = false;
            m_MainViewModel.IsProgressbarActive = false;
        }
    }
}
