// The main scene's powerwall part: the powerwall user's rig (PowerwallView with its controller
// handler, which attaches the HMD user's left hand controller, origin writer and gizmo cameras),
// active below the powerwall user so that StartPowerwall's calibration runs on it; SteamVR's
// trackers (056's ISteamVRHandler) for the tracked objects; 081's voice commands, listening from
// the scene's start, each keyword running the main view model's command it names.
// Resources: Prefabs/CalibrationActiveUI and the powerwall visualization's layer.
using CalmeTro.ViewR.Unity.Powerwall;
using CalmeTro.ViewR.Unity.UI.ViewModel;
using CalmeTro.VoiceRecognition;
using SteamVR;
using UnityEngine;

namespace UnityHost
{
    public sealed partial class MainScene
    {
        /// <summary>The powerwall user's rig.</summary>
        public PowerwallView Powerwall;
        /// <summary>SteamVR's trackers, which tracked nodes follow.</summary>
        public SteamVRHandler SteamVRTrackers;
        /// <summary>081's voice commands of the scene.</summary>
        public VoiceCommandHandler VoiceCommands;

        // The project's layer of the powerwall's outlines (tag manager), which its cameras leave out.
        private const int PowerwallVisualizationLayer = 13;

        static partial void AddPowerwallResources()
        {
            LayerMask.UserLayers[PowerwallVisualizationLayer] = "PowerwallVisualization";
            Resources.Add("Prefabs/CalibrationActiveUI", Engine.CreatePrefab("CalibrationActiveUI"));
        }

        partial void BuildPowerwall()
        {
            var rig = Child("Powerwall", UserParents[2]);
            var handler = rig.AddComponent<ControllerHandler>();
            handler.Controller = HmdControllers[0];
            handler.PowerwallIndicator = Engine.CreatePrefab("PowerwallIndicator");
            rig.AddComponent<OriginWriter>();
            rig.AddComponent<GizmoCameraHandler>();
            Powerwall = rig.AddComponent<PowerwallView>();
            Powerwall.Viewport = Child("Viewport", rig);
            Powerwall.Visu = Engine.CreatePrefab("PowerwallVisualization");
            Powerwall.CameraLayerMask = ~(1 << PowerwallVisualizationLayer);
            Set(Powerwall, "m_visuLayer", "PowerwallVisualization");
            Set(m_ServicesInstaller, "m_PowerwallView", Powerwall);

            SteamVRTrackers = new GameObject("SteamVR").AddComponent<SteamVRHandler>();

            VoiceCommands = new VoiceCommandHandler(new MicrosoftKeywordRecognizer());
            VoiceCommands.AddKeyword("Toggle Cutplane", k => MainViewModel.ToggleCutplaneCommand.Execute(MainViewModel));
            VoiceCommands.AddKeyword("Toggle Viewport", k => MainViewModel.ToggleIndependentViewportCommand.Execute(MainViewModel));
            VoiceCommands.AddKeyword("Grab Mode", k => MainViewModel.ActivateGrabModeCommand.Execute(MainViewModel));
            VoiceCommands.AddKeyword("Work Mode", k => MainViewModel.ActivateWorkModeCommand.Execute(MainViewModel));
            VoiceCommands.StartRecognition();
        }
    }
}
