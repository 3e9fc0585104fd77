/*
 * Holds the user's interaction settings: hand and feet visualisation, snapping flags and
 * increments, and the grab and work modes, which exclude each other. Most setters write their
 * value into a UserConfig asset loaded from the "config" asset bundle, and each raises its own
 * change event. The constructor loads that asset before anything else, because the config-backed
 * setters dereference it. It then seeds the properties from the asset and subscribes to the main
 * view model's mode notifications. Grab and work mode are not stored in the config; setting either
 * true activates it on GrabModeActivator and forces the other false.
 */
using System;
using CalmeTro.ViewR.Unity.Common;
using CalmeTro.ViewR.Unity.UI.User;
using CalmeTro.ViewR.Unity.VR.Mode;

namespace CalmeTro.ViewR.Unity.UI.ViewModel
{
    /// <summary>
    /// ViewModel for all interaction based settings made by the user
    /// </summary>
    public class InteractionViewModel : IInteractionViewModel
    {
        public event EventHandler WorkModeEnabledChanged;

        public event EventHandler GrabModeEnabledChanged;

        public event EventHandler FeetVisualizationEnabledChanged;

        public event EventHandler HandVisualizationEnabledChanged;

        public event EventHandler TransformationSnapEnabledChanged;

        public event EventHandler TransformSnapIncrementChanged;

        public event EventHandler RotationSnapEnabledChanged;

        public event EventHandler SnapEnabledChanged;

        public event EventHandler RotationSnapIncrementChanged;

        #region Fields

        private readonly GrabModeActivator m_GrabModeActivator;
        private IMainViewModel m_MainViewModel;

        private bool m_IsFeetVisualizationEnabled;
        private bool m_IsHandVisualizationEnabled;

        private bool m_IsWorkModeEnabled;
        private bool m_IsGrabModeEnabled;

        private bool m_IsRotationSnapEnabled;
        private bool m_IsTransformationSnapEnabled;
        private bool m_IsSnapEnabled;
        private float m_RotationSnapIncrement;
        private float m_TransformSnapIncrement;
        private UserConfig m_UserConfig;

        #endregion

        #region Properties

        public bool IsFeetVisualizationEnabled
        {
            get => m_IsFeetVisualizationEnabled;
            set
            {
                m_IsFeetVisualizationEnabled = value;
                m_UserConfig.FeetEnabled = value;
                FeetVisualizationEnabledChanged?.Invoke(this, null);
            }
        }

        public bool IsHandVisualizationEnabled
        {
            get => m_IsHandVisualizationEnabled;
            set
            {
                m_IsHandVisualizationEnabled = value;
                m_UserConfig.LeapEnabled = value;
                HandVisualizationEnabledChanged?.Invoke(this, null);
            }
        }

        public bool IsWorkModeEnabled
        {
            get => m_IsWorkModeEnabled;
            set
            {
                m_IsWorkModeEnabled = value;
                // Only true acts here. It activates work mode and clears grab mode; the grab
                // setter does not call back, because false skips its activation branch. Setting
                // this false leaves both modes off. GrabModeEnabledChanged fires before this
                // property's own event.
                if (value)
                {
                    m_GrabModeActivator.ActivateWorkMode();

                    IsGrabModeEnabled = false;
                }

                WorkModeEnabledChanged?.Invoke(this, null);
            }
        }

        public bool IsGrabModeEnabled
        {
            get => m_IsGrabModeEnabled;
            set
            {
                m_IsGrabModeEnabled = value;
                if (value)
                {
                    m_GrabModeActivator.ActivateGrabMode();

                    // Mirror of the work-mode setter: true activates grab mode and clears work
                    // mode, and the work setter's false branch does not recurse.
                    IsWorkModeEnabled = false;
                }

                GrabModeEnabledChanged?.Invoke(this, null);
            }
        }

        public bool IsRotationSnapEnabled
        {
            get => m_IsRotationSnapEnabled;
            set
            {
                m_IsRotationSnapEnabled = value;
                m_UserConfig.RotationSnapEnabled = value;
                RotationSnapEnabledChanged?.Invoke(this, null);
            }
        }

        public bool IsTransformationSnapEnabled
        {
            get => m_IsTransformationSnapEnabled;
            set
            {
                m_IsTransformationSnapEnabled = value;
                m_UserConfig.TransformSnapEnabled = value;
                TransformationSnapEnabledChanged?.Invoke(this, null);
            }
        }

        public bool IsSnapEnabled
        {
            get => m_IsSnapEnabled;
            set
            {
                // Among the snapping settings, only this one is not written back to UserConfig.
                m_IsSnapEnabled = value;
                SnapEnabledChanged?.Invoke(this, null);
            }
        }

        public float RotationSnapIncrement
        {
            get => m_RotationSnapIncrement;
            set
            {
                m_RotationSnapIncrement = value;
                m_UserConfig.RotationSnapIncrement = value;
                RotationSnapIncrementChanged?.Invoke(this, null);
            }
        }

        public float TransformSnapIncrement
        {
            get => m_TransformSnapIncrement;
            set
            {
                m_TransformSnapIncrement = value;
                m_UserConfig.TransformSnapIncrement = value;
                TransformSnapIncrementChanged?.Invoke(this, null);
            }
        }

        #endregion

        #region Constructors

        public InteractionViewModel(GrabModeActivator grabModeActivator, IMainViewModel mainViewModel)
        {
            m_GrabModeActivator = grabModeActivator;
            m_MainViewModel = mainViewModel;

            // Must run before the setters below, which write to m_UserConfig; it throws if the
            // asset is missing.
            LoadUserConfig();

            // Seeding through the setters also writes each value back into the same config asset
            // and raises change events, which have no subscribers yet inside the constructor.
            IsHandVisualizationEnabled = m_UserConfig.LeapEnabled;
            IsFeetVisualizationEnabled = m_UserConfig.FeetEnabled;

            IsTransformationSnapEnabled = m_UserConfig.TransformSnapEnabled;
            // General snapping is also initialised from TransformSnapEnabled.
            IsRotationSnapEnabled = m_UserConfig.RotationSnapEnabled;
            IsSnapEnabled = m_UserConfig.TransformSnapEnabled;

            TransformSnapIncrement = m_UserConfig.TransformSnapIncrement;
            RotationSnapIncrement = m_UserConfig.RotationSnapIncrement;

            // Event arguments are ignored, so any notification switches mode. Setting grab true
            // activates grab mode and already clears work mode, so the second line only repeats
            // the false. The work handler below does the reverse.
            m_MainViewModel.GrabModeStatusChanged += (sender, args) =>
            {
                IsGrabModeEnabled = true;
                IsWorkModeEnabled = false;
            };

            m_MainViewModel.WorkModeStatusChanged += (sender, args) =>
            {
                IsGrabModeEnabled = false;
                IsWorkModeEnabled = true;
            };
        }

        private void LoadUserConfig()
        {
            // Loads the UserConfig asset by name from the bundle named "config"; a missing asset
            // stops construction here instead of failing later inside a setter.
            var bundle = AssetBundleProvider.GetAssetBundle("config");
            m_UserConfig = bundle.LoadAsset<UserConfig>("UserConfig");
            if (m_UserConfig == null)
                throw new Exception("UserConfig not found");
        }
        #endregion
    }
}
