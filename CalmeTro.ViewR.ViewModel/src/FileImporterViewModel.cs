/*
 * Starts file import, file load and new-scene commands built by a factory and acts as the
 * responder those commands report back to. Import and load show the progress bar, reset progress
 * and record a start time before executing, which lets RespondSuccess log the elapsed time; either
 * response hides the bar. Reported progress is scaled down and throttled before it reaches
 * ImportProgress.
 */
using System;
using CalmeTro.Logger;
using CalmeTro.ViewR.Common.Command;
using CalmeTro.ViewR.Common.UI.ViewModel;
using CalmeTro.ViewR.IO.Import;

namespace CalmeTro.ViewR.ViewModel
{
    public class FileImporterViewModel : ViewModelBase, ILoadFileResponder
    {
        /// <summary>
        /// Raw progress has to grow by more than this before ImportProgress changes, limiting
        /// property notifications.
        /// </summary>
        private const float MinimumProgressIncrease = 0.05f;
        /// <summary>
        /// Reported progress is multiplied by this, so a raw value of 1 shows as 0.75.
        /// </summary>
        private const float ProgressBase = 0.75f;

        private readonly IFileLoadingCommandsFactory m_CommandFactory;

        public bool IsProgressBarVisible
        {
            get { return m_IsProgressBarVisible; }
            private set
            {
                SetProperty(ref m_IsProgressBarVisible, value);
            }
        }

        public float ImportProgress
        {
            get { return m_ImportProgress; }
            private set
            {
                SetProperty(ref m_ImportProgress, value);
            }
        }

        private bool m_IsProgressBarVisible;
        private float m_ImportProgress;

        public FileImporterViewModel(IFileLoadingCommandsFactory commandFactory)
        {
            m_CommandFactory = commandFactory;
        }

        public void ImportFile(string filePath, IFileReaderSettings settings)
        {
            ShowImportProgressBar();

            var loadFileRequest = new LoadFileRequest(filePath, settings);
            ICommand importFileCommand = m_CommandFactory.MakeImportCommand(loadFileRequest, this);
            importFileCommand.Execute();
        }

        public void LoadFile(string filePath, IFileReaderSettings settings)
        {
            ShowImportProgressBar();

            var loadFileRequest = new LoadFileRequest(filePath, settings);
            ICommand importFileCommand = m_CommandFactory.MakeLoadCommand(loadFileRequest, this);
            importFileCommand.Execute();
        }

        private void ShowImportProgressBar()
        {
            IsProgressBarVisible = true;
            ImportProgress = 0;
            // Read by RespondSuccess to log how long the operation took.
            m_lastStartingTime = DateTime.Now;
        }

        public void CreateNewScene()
        {
            // No progress bar is shown and no responder is passed for a new scene.
            ICommand importFileCommand = m_CommandFactory.MakeNewSceneCommand();
            importFileCommand.Execute();
        }

        public void RespondSuccess()
        {
            IsProgressBarVisible = false;
            SmartLog.UserInfo($"Import successful (Time to completion: {DateTime.Now - m_lastStartingTime})");
        }

        public void RespondFailure()
        {
            IsProgressBarVisible = false;
            SmartLog.UserInfo("Import failed");
        }

        public void ReportProgress(float value)
        {
            // ImportProgress / ProgressBase recovers the last raw value: with ImportProgress 0.3
            // that is 0.4, so a report of 0.44 is ignored and 0.5 sets ImportProgress to 0.375.
            if (value - ImportProgress / ProgressBase > MinimumProgressIncrease)
                ImportProgress = value * ProgressBase;
        }

        private DateTime m_lastStartingTime;
    }
}
