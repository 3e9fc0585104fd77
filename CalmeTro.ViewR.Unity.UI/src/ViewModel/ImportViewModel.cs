/*
 * Turns path and flag assignments from the UI into import, load and new-scene requests on
 * FileImporterViewModel, and mirrors that view model's progress onto the main view model's
 * progress bar. Setting ImportFilePath or LoadFilePath to a non-empty value starts the operation
 * at once unless one is already active. ImportActive is that guard, and the importer's
 * IsProgressBarVisible notifications drive it. Scale and Settings are read when a request starts,
 * so they must be set before the path. m_MainViewModel is field-injected, so injection must finish
 * before the importer reports progress.
 */
using System;
using System.ComponentModel;
using Zenject;
using CalmeTro.Logger;
using CalmeTro.ViewR.ViewModel;

namespace CalmeTro.ViewR.Unity.UI.ViewModel
{
    public class ImportViewModel : IImportViewModel
    {
        public event EventHandler ImportFilePathChanged;

        public event EventHandler LoadFilePathChanged;

        public event EventHandler SettingsChanged;

        public event EventHandler ScaleChanged;

        public event EventHandler NewSceneRequiredChanged;

        public event EventHandler ImportActiveChanged;

        #region Fields

        [Inject] private IMainViewModel m_MainViewModel;

        private string m_ImportFilePath;

        private string m_LoadFilePath;

        private string[] m_Settings = new string[]{};
        private float m_Scale = 1f;
        private bool m_IsNewSceneRequired = false;
        private bool m_ImportActive;

        private const float m_LoadingPart = 0.75f;

        private readonly FileImporterViewModel m_FileImporterViewModel;

        #endregion

        #region Properties

        public string ImportFilePath
        {
            get => m_ImportFilePath;
            set
            {
                m_ImportFilePath = value;
                ImportFilePathChanged?.Invoke(this, null);

                // The path is stored and announced even while an import is active; in that case
                // the request is neither started nor queued.
                if (!string.IsNullOrEmpty(m_ImportFilePath) && !ImportActive)
                    ImportScene();
            }
        }

        public string LoadFilePath
        {
            get => m_LoadFilePath;
            set
            {
                m_LoadFilePath = value;
                LoadFilePathChanged?.Invoke(this, null);

                if (!string.IsNullOrEmpty(m_LoadFilePath) && !ImportActive)
                    LoadScene();
            }
        }

        public bool IsNewSceneRequired
        {
            get => m_IsNewSceneRequired;
            set
            {
                m_IsNewSceneRequired = value;
                NewSceneRequiredChanged?.Invoke(this, null);

                // Only true triggers scene creation, and each assignment of true creates a scene
                // again; false is just recorded and announced.
                if (value)
                    CreateNewScene();
            }
        }

        public string[] Settings
        {
            get => m_Settings;
            set
            {
                m_Settings = value;
                SettingsChanged?.Invoke(this, null);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [import active].
        /// </summary>
        public bool ImportActive
        {
            get => m_ImportActive;
            set
            {
                m_ImportActive = value;
                ImportActiveChanged?.Invoke(this, null);
            }
        }

        public float Scale
        {
            get => m_Scale;
            set
            {
                m_Scale = value;
                ScaleChanged?.Invoke(this, null);
            }
        }

        #endregion

        #region Constructors

        public ImportViewModel(FileImporterViewModel fileImporterViewModel)
        {
            m_FileImporterViewModel = fileImporterViewModel;
            m_FileImporterViewModel.PropertyChanged += FileImporterViewModel_PropertyChanged;
        }

        #endregion

        private void FileImporterViewModel_PropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                // nameof yields only the member name, here "ImportProgress", which is compared
                // against the PropertyName the importer raises.
                case nameof(m_FileImporterViewModel.ImportProgress):
                    m_MainViewModel.ProgressbarValue = m_FileImporterViewModel.ImportProgress;
                    break;

                case nameof(m_FileImporterViewModel.IsProgressBarVisible):
                    m_MainViewModel.IsProgressbarActive = m_FileImporterViewModel.IsProgressBarVisible;

                    // ImportActive follows the importer's progress bar visibility: it turns true
                    // when the bar is shown and false when it is hidden. This is what blocks new
                    // path assignments while work runs.
                    ImportActive = m_FileImporterViewModel.IsProgressBarVisible;
                    break;
            }
        }

        private void ImportScene()
        {
            var importSettings = CreateImportSettings();

            m_FileImporterViewModel.ImportFile(ImportFilePath, importSettings);
        }

        private void LoadScene()
        {
            var importSettings = CreateImportSettings();

            m_FileImporterViewModel.LoadFile(LoadFilePath, importSettings);
        }

        /// <summary>
        /// Logs the start and each setting, then wraps the current Scale and Settings. Settings
        /// starts as an empty array, so with no settings the loop does nothing; a null assigned to
        /// Settings would make foreach throw here.
        /// </summary>
        private ImportSettings CreateImportSettings()
        {
            SmartLog.Log("Import started" , SmartLog.LoggingLevel.UserActions);
            foreach (var setting in Settings)
            {
                SmartLog.UserInfo(setting);
            }
            return new ImportSettings(Scale, Settings);
        }

        private void CreateNewScene()
        {
            m_FileImporterViewModel.CreateNewScene();
        }
    }
}
