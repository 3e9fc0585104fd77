/*
 * Backs the general settings UI. Appearance toggles and teleport range are stored in the user
 * config and, while connected, forwarded to the environment service. When the service reports a
 * change to the grid, sun, ambient occlusion or teleport range, the matching Update method
 * requests the current value and copies it into the config, raising PropertyChanged only if it
 * differs. Each connection pushes all four stored environment values to the service. The camera
 * list mirrors the viewport synchronizer's cached cameras, and ApplyActiveCameraCommand activates
 * the chosen camera's viewport when connected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using CalmeTro.NetworkServices;
using CalmeTro.NetworkServices.Environment;
using X3G_VR_Viewer.Configuration;
using X3G_VR_Viewer.Lifecycle;
using X3G_VR_Viewer.View;

namespace X3G_VR_Viewer.Settings
{
    public class SettingsViewModel : INotifyPropertyChanged, ISettingsViewModel, IConnectionStateChangedHandler
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private readonly IEnvironmentService m_EnvironmentService;
        private readonly IViewportService m_ViewportService;
        private readonly IActiveViewportCameraSynchronizer m_ActiveViewportCameraSynchronizer;
        private readonly Viewport.IViewportSynchronizer m_ViewportSynchronizer;
        private readonly Entities.IEntitySynchronizer m_EntitySynchronizer;
        private readonly IUserConfig m_UserConfig;
        private readonly ILocalizationHandler m_LocalizationHandler;

        private const float MinimumTeleportRange = 2;
        private const float MaximumTeleportRange = 25;

        private bool m_IncludeSkpLayers = true;
        private List<string> m_Cameras = new List<string>();
        /// <summary>
        /// Empty until the window's selection handler sets it; the apply command passes whatever is
        /// here to ActivateViewport.
        /// </summary>
        private string m_ActiveCamera = "";

        /// <summary>
        /// Set and cleared through IConnectionStateChangedHandler; it decides whether setters
        /// forward values to the service or only notify.
        /// </summary>
        private bool m_Connected;

        // Actions
        public ICommand ApplyActiveCameraCommand { get; }

        // General binding
        public bool IncludeSKPLayers
        {
            get { return m_IncludeSkpLayers; }
            set
            {
                m_IncludeSkpLayers = value;
                OnPropertyChanged(nameof(IncludeSKPLayers));
            }
        }

        // Appearance binding
        public bool AmbientOcclusion
        {
            get => m_UserConfig.AmbientOcclusion;
            set
            {
                m_UserConfig.AmbientOcclusion = value;
                // While connected only the service is told; PropertyChanged then comes, if at all,
                // from UpdateAmbientOcclusion, which skips it when the reported value already
                // equals the stored one.
                if (m_Connected)
                    m_EnvironmentService.SetAmbientOcclusion(value);
                else
                    OnPropertyChanged(nameof(AmbientOcclusion));
            }
        }

        public bool Shadows
        {
            get => m_UserConfig.Shadows;
            set
            {
                m_UserConfig.Shadows = value;
                // Shadows map to the service's sun switch, with the same connected and offline
                // split as AmbientOcclusion.
                if (m_Connected)
                    m_EnvironmentService.SetSun(value);
                else
                    OnPropertyChanged(nameof(Shadows));
            }
        }

        public bool Grid
        {
            get => m_UserConfig.Grid;
            set
            {
                m_UserConfig.Grid = value;
                if (m_Connected)
                    m_EnvironmentService.SetGrid(value);
                else
                    OnPropertyChanged(nameof(Grid));
            }
        }

        // Camera binding
        public List<string> Cameras
        {
            get { return m_Cameras; }
            set
            {
                m_Cameras = value;
                OnPropertyChanged(nameof(Cameras));
            }
        }

        public string ActiveCamera
        {
            get => m_ActiveCamera;
            set
            {
                // Raises no PropertyChanged, because the value comes from the combo box handler
                // and is read only when the apply command runs.
                m_ActiveCamera = value;
            }
        }

        //Miscellaneous binding
        public float CurrentTeleportRange
        {
            get => m_UserConfig.TeleportRange;
            set
            {
                m_UserConfig.TeleportRange = value;
                // Follows the same pattern: while connected the range goes to the service, and
                // notification is left to UpdateTeleportRange.
                if (m_Connected)
                    m_EnvironmentService.SetTeleportRange(value);
                else
                    OnPropertyChanged(nameof(CurrentTeleportRange));
            }
        }

        public bool AutoSynchronization
        {
            get => m_UserConfig.AutoSynchronization;
            set
            {
                m_UserConfig.AutoSynchronization = value;
                // Applied to the entity synchronizer at once, connected or not, unlike the
                // environment settings.
                m_EntitySynchronizer.SetAutoSynchronization(value);
                OnPropertyChanged(nameof(AutoSynchronization));
            }
        }

        public ILocalizationHandler LocalizationHandler
        {
            get { return m_LocalizationHandler; }
        }

        public SettingsViewModel(IEnvironmentService environmentService,
                                 IViewportService viewportService,
                                 ILocalizationHandler localizationHandler,
                                 Viewport.IViewportSynchronizer viewportSynchronizer,
                                 Entities.IEntitySynchronizer entitySynchronizer,
                                 IUserConfig userConfig)
        {
            m_EnvironmentService = environmentService;
            m_ViewportService = viewportService;
            m_LocalizationHandler = localizationHandler;
            m_ViewportSynchronizer = viewportSynchronizer;
            m_EntitySynchronizer = entitySynchronizer;
            m_UserConfig = userConfig;

            // Replaces the whole list with a copy, so the Cameras setter raises PropertyChanged
            // and the binding sees a new instance.
            m_ViewportSynchronizer.CachedCameraListChanged += (sender, args) => Cameras = args.Cameras.ToList();
            // A change event only triggers a fetch; the value itself arrives in the callback of
            // the matching Update method.
            m_EnvironmentService.GridChanged += (sender, args) => UpdateGrid();
            m_EnvironmentService.SunChanged += (sender, args) => UpdateShadows();
            m_EnvironmentService.AmbientOcclusionChanged += (sender, args) => UpdateAmbientOcclusion();
            m_EnvironmentService.TeleportRangeChanged += (sender, args) => UpdateTeleportRange();

            ApplyActiveCameraCommand = new RelayCommand(ApplyCurrentStartCameraClick, null);

            // Sets the entity synchronizer from the stored config at construction, before any
            // connection.
            m_EntitySynchronizer.SetAutoSynchronization(m_UserConfig.AutoSynchronization);
        }

        public void ConnectionEstablished()
        {
            m_Connected = true;
            // Pushes the stored values on connect without raising PropertyChanged, since the
            // config already holds what the UI shows.
            m_EnvironmentService.SetGrid(m_UserConfig.Grid);

            m_EnvironmentService.SetSun(m_UserConfig.Shadows);
            
            m_EnvironmentService.SetAmbientOcclusion(m_UserConfig.AmbientOcclusion);

            m_EnvironmentService.SetTeleportRange(m_UserConfig.TeleportRange);
        }

        public void ConnectionLost()
        {
            m_Connected = false;
        }


        private void ApplyCurrentStartCameraClick(object obj)
        {
            // Does nothing while offline; the selection is kept and can be applied after
            // reconnecting.
            if (m_Connected)
                m_ViewportService.ActivateViewport(m_ActiveCamera);
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void UpdateAmbientOcclusion()
        {
            m_EnvironmentService.RequestDataAmbientOcclusion(x =>
            {
                // The equality check avoids a notification when the service only confirms a value
                // that a setter already stored.
                if (m_UserConfig.AmbientOcclusion == x) return;

                m_UserConfig.AmbientOcclusion = x;
                OnPropertyChanged(nameof(AmbientOcclusion));
            });
        }

        private void UpdateShadows()
        {
            m_EnvironmentService.RequestDataSun(x =>
            {
                if (m_UserConfig.Shadows == x) return;

                m_UserConfig.Shadows = x;
                OnPropertyChanged(nameof(Shadows));
            });
        }

        private void UpdateGrid()
        {
            m_EnvironmentService.RequestDataGrid(x =>
            {
                if (m_UserConfig.Grid == x) return;

                m_UserConfig.Grid = x;
                OnPropertyChanged(nameof(Grid));
            });
        }

        private void UpdateTeleportRange()
        {
            m_EnvironmentService.RequestDataTeleportRange(x =>
            {
                // Floats are compared with a tolerance: a stored 10.0 and a received 10.0004
                // differ by 0.0004, less than 0.001, so nothing changes; a received 10.5 would be
                // stored and notified.
                if (Math.Abs(m_UserConfig.TeleportRange - x) < 0.001f) return;

                m_UserConfig.TeleportRange = x;
                OnPropertyChanged(nameof(CurrentTeleportRange));
            });
        }
    }
}   
