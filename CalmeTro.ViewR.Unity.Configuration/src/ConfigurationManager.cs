using Aml.Engine.CAEX;
using CalmeTro.ViewR.Common;
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.ViewR.Common.UI.Input;
using CalmeTro.ViewR.Unity.Common.UI;
using CalmeTro.ViewR.Unity.Common.ViewModel;
using CalmeTro.ViewR.Unity.Configuration.Exceptions;
using UnityEngine;

/// <summary> Name space of the configuration. </summary>
namespace CalmeTro.ViewR.Unity.Configuration
{
    /// <summary>
    /// Loads the AML config file and applies the UI configuration.
    /// </summary>
    public class ConfigurationManager : MonoBehaviour
    {
        #region Fields
        [SerializeField]
        private string m_ConfigFileRelativePath;

        /// <summary>
        /// Must match the RefBaseSystemUnitPath of the UI element exactly, including case, because
        /// the comparison is ordinal.
        /// </summary>
        private readonly string m_UISystemUnitPath = "SystemUnitUIClass/UI";

        [SerializeField]
        private UnityViewModelBase m_MainViewModel;

        [SerializeField]
        private ApplicationManagerBase m_ApplicationManager;

        [SerializeField]
        private ProgressBarBase m_ProgressBar;
        #endregion

        #region Properties

        /// <summary>
        /// Gets the main view model.
        /// </summary>
        /// <value>
        /// The main view model.
        /// </value>
        public UnityViewModelBase MainViewModel
        {
            get => m_MainViewModel;
            set => m_MainViewModel = value;
        }
        
        /// <summary>
        /// Gets the application manager.
        /// </summary>
        /// <value>
        /// The application manager.
        /// </value>
        public ApplicationManagerBase ApplicationManager
        {
            get => m_ApplicationManager;
            set => m_ApplicationManager = value;
        }

        /// <summary>
        /// Gets the progress bar.
        /// </summary>
        /// <value>
        /// The progress bar.
        /// </value>
        public ProgressBarBase ProgressBar
        {
            get => m_ProgressBar;
            set => m_ProgressBar = value;
        }

        #endregion

        /// <summary>
        /// Runs once at startup; a missing or malformed config file throws here and no UI
        /// configuration is applied.
        /// </summary>
        private void Start()
        {
            // The path is relative to the streaming assets folder, so the file ships unchanged
            // with the build and can be edited after deployment.
            string configFileAbsolutePath = $"{Application.streamingAssetsPath}/{m_ConfigFileRelativePath}";
            CAEXDocument configFile = CAEXDocument.LoadFromFile(configFileAbsolutePath);
            // Only top-level elements of each instance hierarchy are searched; a UI element nested
            // deeper is not found.
            foreach (InstanceHierarchyType instanceHierarchy in configFile.CAEXFile.InstanceHierarchy)
                foreach (var internalElement in instanceHierarchy.InternalElement)
                    if (!string.IsNullOrEmpty(internalElement.RefBaseSystemUnitPath))
                        if (internalElement.RefBaseSystemUnitPath == m_UISystemUnitPath)
                            Configuration.UI.UIConfigurationManager.LoadUIConfiguration(internalElement, m_MainViewModel, m_ApplicationManager, 
                                m_ProgressBar);
        }
    }
}
