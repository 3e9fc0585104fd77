/*
 * Declares the general settings view model: bindable rendering toggles, layer inclusion, camera
 * list and active camera, teleport range and auto-sync flag, a command that applies the active
 * camera, and the localization handler.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;

namespace X3G_VR_Viewer.Settings
{
    public interface ISettingsViewModel
    {
        event PropertyChangedEventHandler PropertyChanged;

        ICommand ApplyActiveCameraCommand { get; }

        bool IncludeSKPLayers { get; set; }
        bool AmbientOcclusion { get; set; }
        bool Shadows { get; set; }
        bool Grid { get; set; }

        List<string> Cameras { get; set; }
        string ActiveCamera { get; set; }

        float CurrentTeleportRange { get; set; }

        ILocalizationHandler LocalizationHandler { get; }
        bool AutoSynchronization { get; set; }
    }
}
