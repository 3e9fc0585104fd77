/*
 * Declares the powerwall settings view model: bindable start, distance, height, mode and
 * camera-sync values, calibrate and start commands, an apply step, and callbacks for connection
 * established and lost.
 */
using System.ComponentModel;
using System.Windows.Input;

namespace X3G_VR_Viewer.Settings
{
    public interface IPowerwallSettingsViewModel
    {
        event PropertyChangedEventHandler PropertyChanged;

        bool StartPowerwallWithVR { get; set; }
        float ViewportDistance { get; set; }
        float ViewHeight { get; set; }
        int ModeIndex { get; set; }
        bool SynchronizeViewportCamera { get; set; }
        ICommand CalibratePowerwallCommand { get; }
        ICommand StartPowerwallCommand { get; }
        void ApplySettings();

        void ConnectionEstablished();
        void ConnectionLost();
    }
}
