using CalmeTro.ViewR.Data.Geometry;
using System;
using System.Threading.Tasks;

namespace CalmeTro.NetworkServices.Powerwall
{
    /// <summary>
    /// Controls the display-wall setup. SettingsChanged carries no payload, so listeners should
    /// re-read values through the Get...Async methods.
    /// </summary>
    public interface IPowerwallService
    {
        event EventHandler SettingsChanged;

        void SetPowerwallTransform(CameraTransform cameraTransform);
        void ActivatePowerwallController();
        void DeactivatePowerwallController();
        void StartPowerwall();
        void StartPowerwallCalibration();
        /// <summary>
        /// Saving and loading settings use no path, so the storage location is decided by the
        /// viewer.
        /// </summary>
        void SavePowerwallSettings();
        void LoadPowerwallSettings();
        void ActivatePowerwallMode(PowerwallMode mode);
        /// <summary>
        /// Eye distance, view distance and view height are each written by a void setter and read
        /// back asynchronously.
        /// </summary>
        Task<float> GetEyeDistanceAsync();
        void SetEyeDistance(float eyeDistance);
        void SetViewDistance(float viewDistance);
        Task<float> GetViewDistanceAsync();
        void SetViewHeight(float viewHeight);
        Task<float> GetViewHeightAsync();
        Task<PowerwallMode> GetActiveModeAsync();
        Task<bool> GetCalibrationActiveAsync();
    }

    /// <summary>
    /// None means no wall mode is active.
    /// </summary>
    public enum PowerwallMode
    {
        None,
        Mono,
        SideBySide,
        TopDown,
        DualHead,

        // The names the viewer's powerwall executor (018) uses, on the same modes as 009's
        // AdvancedScreenMode: mono 2-D is the one off-axis camera, stereo is side by side, advanced
        // stereo one display per eye; MONO (009's Static) is a mono picture of its own.
        MONO_2D = Mono,
        STEREO = SideBySide,
        STEREO_ADVANCED = DualHead,
        MONO = 5
    }
}
