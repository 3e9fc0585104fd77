using System;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.IO.Export.OpenCascade;
using CalmeTro.Logger;
using Zenject;

namespace CalmeTro.ViewR.Unity.UI.ViewModel
{
    public class DocumentationViewModel : IDocumentationViewModel
    {
        public event EventHandler FilePathChanged;
        public event EventHandler InProgressChanged;

        #region Fields

        private readonly IApplication m_Application;

        [Inject] private IMainViewModel m_MainViewModel;

        private string m_FilePath;
        private bool m_InProgress;

        private OCFileWriter m_IGESFileWriter;

        #endregion

        #region Properties

        /// <summary>Gets or sets the file path.</summary>
        public string FilePath
        {
            get => m_FilePath;
            set
            {
                m_FilePath = value;
                FilePathChanged?.Invoke(this, null);

                // Setting a non-empty path starts the export at once and synchronously. A path set
                // while an export runs only raises the change event.
                if (!string.IsNullOrEmpty(m_FilePath) && !InProgress)
                    StartSaveProcess();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the export is in progress.
        /// </summary>
        public bool InProgress
        {
            get => m_InProgress;
            set
            {
                m_InProgress = value;
                InProgressChanged?.Invoke(this, null);
            }
        }

        #endregion

        #region Constructors

        /// <summary>Initializes a new instance of the <see cref="DocumentationViewModel" /> class.</summary>
        /// <param name="application">The application.</param>
        public DocumentationViewModel(IApplication application)
        {
            // One writer instance is reused for every export.
            m_IGESFileWriter = new OCFileWriter();

            m_Application = application;
        }

        #endregion
        
        /// <summary>
        /// Starts the save process. 
        /// </summary>
        private void StartSaveProcess()
        {
            SmartLog.UserInfo("Starting IGES spline export to " + FilePath + " ...");
            var scene = m_Application.GetActiveScene();
            SaveStarted();
            try
            {
                // The write blocks the calling thread; the progress bar set just before shows a fixed
                // 0.5 until it returns.
                m_IGESFileWriter.WriteFile(scene, FilePath);
            }
            finally
            {
                // This call also runs when WriteFile throws, which turns InProgress and the
                // progress bar off.
                SignalThatExportIsFinished();
            }
        }

        /// <summary> Signals that the save has started. </summary>
        private void SaveStarted()
        {
            InProgress = true;
            m_MainViewModel.IsProgressbarActive = true;
            // A fixed halfway value, because the writer reports no real progress.
            m_MainViewModel.ProgressbarValue = 0.5f;
        }

        /// <summary> Signals that the export is finished.</summary>
        private void SignalThatExportIsFinished()
        {
            m_MainViewModel.IsProgressbarActive = false;
            InProgress = false;
            SmartLog.UserInfo("Finished IGES spline export to " + FilePath + " ...");
        }
    }
}
