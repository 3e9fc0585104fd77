/*
 * Backs the powerwall settings UI by holding view distance, view height and mode index. It pushes
 * these values to the powerwall service when the user edits them while connected, and pulls them
 * back when the service raises SettingsChanged. Starting values come from the initial config
 * loader in the constructor, before any connection. Each connection triggers a send and, if the
 * user config asks for it, a powerwall start. The calibrate command is enabled only while no
 * calibration runs and camera synchronization is off.
 */
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;
using CalmeTro.NetworkServices.Powerwall;
using X3G_VR_Viewer.Configuration;
using X3G_VR_Viewer.Lifecycle;
using X3G_VR_Viewer.View;

namespace X3G_VR_Viewer.Settings
{
    /// <summary>
    /// Routes WPF's static CommandManager.InvalidateRequerySuggested through an interface, so the
    /// view model can ask bound commands to recheck CanExecute.
    /// </summary>
    public class CommandManagerProxy : ICommandManagerProxy
    {
        public void InvalidateRequerySuggested()
        {
            CommandManager.InvalidateRequerySuggested();
        }
    }

    public class PowerwallSettingsViewModel : INotifyPropertyChanged, IConnectionStateChangedHandler, IPowerwallSettingsViewModel
    {
        #region Variables
        private readonly IPowerwallService m_PowerwallService;
        private readonly IUserConfig m_UserConfig;
        private readonly IActiveViewportCameraSynchronizer m_ActiveViewportCameraSynchronizer;
        private readonly ICommandManagerProxy m_CommandManagerProxy;
        private readonly ILocalizationHandler m_LocalizationHandler;
        private readonly View.IConfirmationDialog m_ConfirmationDialog;
        private readonly IInitialPowerwallConfigLoader m_InitialPowerwallConfigLoader;

        private float m_ViewDistance;
        private float m_ViewHeight;
        /// <summary>
        /// Cast to PowerwallMode when sent, and set from the integer value of the active mode when
        /// received.
        /// </summary>
        private int m_ModeIndex;

        private bool m_CalibrationActive = false;
        /// <summary>
        /// True from a SettingsChanged event until all four fetches finish; while it is set,
        /// SendPowerwallSettings does nothing and further SettingsChanged events are dropped.
        /// </summary>
        private bool m_IsReceivingPowerwallSettings;
        private bool m_SynchronizeViewportCamera;
        private bool m_IsConnected = false;

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion Variables

        #region Properties

        public bool StartPowerwallWithVR
        {
            get => m_UserConfig.StartPowerwallWithVR;
            set
            {
                m_UserConfig.StartPowerwallWithVR = value;
                OnPropertyChanged(nameof(StartPowerwallWithVR));
            }
        }

        public float ViewportDistance
        {
            get => m_ViewDistance;
            set
            {
                // A user edit stores the value, sends it if connected, then raises
                // PropertyChanged; values from the service use the same helper with send false, so
                // they are not pushed back.
                UpdateViewDistance(value, true);
            }
        }

        public float ViewHeight
        {
            get => m_ViewHeight;
            set
            {
                UpdateViewHeight(value, true);
            }
        }

        public int ModeIndex
        {
            get => m_ModeIndex;
            set
            {
                UpdateModeIndex(value, true);
            }
        }

        public bool SynchronizeViewportCamera
        {
            get => m_SynchronizeViewportCamera;
            set
            {
                m_SynchronizeViewportCamera = value;
                // Turns the camera synchronizer on or off at once, whether connected or not, and
                // raises no PropertyChanged. Turning it on also disables calibration, because
                // CanCalibratePowerwall reads this property.
                SetPowerwallSynchronizationActive(value);
            }
        }

        public ICommand CalibratePowerwallCommand { get; }

        public ICommand StartPowerwallCommand { get; }

        public ILocalizationHandler LocalizationHandler => m_LocalizationHandler;

        #endregion Properties

        #region Constructor

        public PowerwallSettingsViewModel(IPowerwallService powerwallService,
                                          IUserConfig userConfig,
                                          IActiveViewportCameraSynchronizer activeViewportCameraSynchronizer,
                                          ICommandManagerProxy commandManagerProxy,
                                          ILocalizationHandler localizationHandler,
                                          View.IConfirmationDialog confirmationDialog,
                                          IInitialPowerwallConfigLoader initialPowerwallConfigLoader)
        {
            m_PowerwallService = powerwallService;
            m_UserConfig = userConfig;
            m_ActiveViewportCameraSynchronizer = activeViewportCameraSynchronizer;
            m_CommandManagerProxy = commandManagerProxy;
            m_LocalizationHandler = localizationHandler;
            m_ConfirmationDialog = confirmationDialog;
            m_InitialPowerwallConfigLoader = initialPowerwallConfigLoader;

            m_PowerwallService.SettingsChanged += OnPowerwallNetworkReceived;
            // With a null can-execute the start button is always enabled; the click itself returns
            // early when not connected.
            StartPowerwallCommand = new RelayCommand(StartPowerwallClick, null);
            CalibratePowerwallCommand = new RelayCommand(StartCalibrationClick, CanCalibratePowerwall);
            // Runs before any connection, so the first send in ConnectionEstablished carries these
            // config-derived values.
            LoadPowerwallSettings();
        }

        public void ApplySettings()
        {
            SendPowerwallSettings();
        }

        public void ConnectionEstablished()
        {
            m_IsConnected = true;

            // Pushes the locally held values on every connect; if StartPowerwallWithVR is set, the
            // start that follows sends them again and reapplies the synchronization choice.
            SendPowerwallSettings();
            if (StartPowerwallWithVR) StartPowerwallClick(null);
        }

        public void ConnectionLost()
        {
            m_IsConnected = false;
        }

        #endregion Constructor

        #region Powerwall
        private void StartCalibrationClick(object parameters)
        {
            // Checks the connection first, then rechecks CanCalibratePowerwall, because Execute
            // can be called without a prior CanExecute.
            if (!m_IsConnected) return;

            if (CanCalibratePowerwall(parameters))
            {
                CalibrateWhenUserConfirms();
            }
        }

        private void CalibrateWhenUserConfirms()
        {
            var isConfirmed = GetUserConfirmation();
            if (isConfirmed)
            {
                // Set before the service call, so the command disables itself; it goes back to
                // false only when a later SettingsChanged fetch reports that calibration is
                // inactive.
                m_CalibrationActive = true;
                m_PowerwallService.StartPowerwallCalibration();
            }
        }

        private bool GetUserConfirmation()
        {
            // Message and button text come from localization keys; calibration runs only if the
            // dialog returns true.
            return m_ConfirmationDialog.ShowConfirmationDialog(m_LocalizationHandler.GetString("msgPowerwallCalibrationConfirmation"),
                                                               m_LocalizationHandler.GetString("btn_CalibratePowerwall"));
        }

        private bool CanCalibratePowerwall(object obj)
        {
            return !m_CalibrationActive
                   && !SynchronizeViewportCamera;
        }

        private void StartPowerwallClick(object parameters)
        {
            if (!m_IsConnected) return;

            m_PowerwallService.StartPowerwall();
            SendPowerwallSettings();

            // Reapplies the current SynchronizeViewportCamera choice after the start, so a checked
            // box activates the synchronizer.
            SetPowerwallSynchronizationActive(SynchronizeViewportCamera);
        }

        private void OnPowerwallNetworkReceived(object sender, System.EventArgs e)
        {
            // A SettingsChanged that arrives while an earlier batch is still being fetched is
            // ignored, not queued.
            if (m_IsReceivingPowerwallSettings) return;

            m_IsReceivingPowerwallSettings = true;

            // Wait for all powerwall settings to be received
            var calibrationTask = m_PowerwallService.GetCalibrationActiveAsync().ContinueWith(x => m_CalibrationActive = x.Result);
            // Each continuation applies its value with send false, so nothing is echoed to the
            // service. If a fetch failed, x.Result throws inside that continuation and the value
            // stays as it was.
            var viewDistanceTask = m_PowerwallService.GetViewDistanceAsync().ContinueWith(x => UpdateViewDistance(x.Result, false));
            var viewHeightTask = m_PowerwallService.GetViewHeightAsync().ContinueWith(x => UpdateViewHeight(x.Result, false));
            var modeIndexTask = m_PowerwallService.GetActiveModeAsync().ContinueWith(x => UpdateModeIndex((int) x.Result, false));

            // ContinueWhenAll runs once all four continuations have completed, faulted or not, so
            // the flag is cleared and commands are requeried to pick up the new
            // m_CalibrationActive.
            Task.Factory.ContinueWhenAll(
                new[] { calibrationTask, viewDistanceTask, viewHeightTask, modeIndexTask },
                tasks =>
                {
                    m_IsReceivingPowerwallSettings = false;
                    m_CommandManagerProxy.InvalidateRequerySuggested();
                });
        }

        private void SendPowerwallSettings()
        {
            // Skipped during a receive batch, so an ApplySettings call, a reconnect or a start in
            // that window does not push half-updated values.
            if (!m_IsReceivingPowerwallSettings)
            {
                var viewportDistance = ViewportDistance;
                var viewHeight = ViewHeight;
                // The index is cast without a range check and sent as it is.
                var mode = (PowerwallMode)ModeIndex;

                m_PowerwallService.SetViewDistance(viewportDistance);
                m_PowerwallService.SetViewHeight(viewHeight);
                m_PowerwallService.ActivatePowerwallMode(mode);
                m_PowerwallService.SavePowerwallSettings();
            }
        }

        private void SetPowerwallSynchronizationActive(bool isActive)
        {
            if (isActive)
            {
                m_ActiveViewportCameraSynchronizer.Activate();
            }
            else
            {
                m_ActiveViewportCameraSynchronizer.Deactivate();
            }
        }

        #endregion Powerwall

        #region UserConfig

        private void LoadPowerwallSettings()
        {
            var config = m_InitialPowerwallConfigLoader.InitialPowerwallConfigData;

            // Example: a camera at z = -3 gives a view distance of 3, and a camera y of 1.2 with a
            // screen center y of 0.5 gives a view height of 1.7. The fields are written directly,
            // so nothing is sent or notified during construction.
            m_ViewDistance = -config.CameraPosition.z;
            m_ViewHeight = config.CameraPosition.y + config.ScreenModelCenter.y;
            m_ModeIndex = config.ImmersiveMode;
        }

        #endregion UserConfig

        private void UpdateModeIndex(int value, bool send)
        {
            m_ModeIndex = value;
            // Only user edits (send true) made while connected are sent; PropertyChanged fires in
            // every case so bound controls refresh.
            if (send & m_IsConnected) SendPowerwallSettings();
            
            OnPropertyChanged(nameof(ModeIndex));
        }

        private void UpdateViewHeight(float value, bool send)
        {
            m_ViewHeight = value;
            if (send & m_IsConnected) SendPowerwallSettings();

            OnPropertyChanged(nameof(ViewHeight));
        }

        private void UpdateViewDistance(float value, bool send)
        {
            m_ViewDistance = value;
            if (send & m_IsConnected) SendPowerwallSettings();

            OnPropertyChanged(nameof(ViewportDistance));
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
