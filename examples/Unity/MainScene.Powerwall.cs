// The main scene's powerwall part: the powerwall user's rig (PowerwallView with its controller
// handler, origin writer and gizmo cameras, the tracked controller with its pointer, model and
// controller menu), active below the powerwall user so that StartPowerwall's calibration runs on
// it; SteamVR's trackers (056's ISteamVRHandler) for the tracked objects; 081's voice commands,
// listening from the scene's start, each keyword running the main view model's command it names.
// Resources: Prefabs/CalibrationActiveUI, the powerwall visualization's layer, and what the
// controller menu loads (the "cidata" colours, the menu's sprite sheet).
using System.IO;
using CalmeTro.ViewR.Unity.Common.UI;
using CalmeTro.ViewR.Unity.Powerwall;
using CalmeTro.ViewR.Unity.UI.Immersive;
using CalmeTro.ViewR.Unity.UI.ViewModel;
using CalmeTro.ViewR.Unity.VR;
using CalmeTro.VoiceRecognition;
using SteamVR;
using UnityEngine;
using UnityEngine.UI;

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

            // The controller menu's colours and sprite sheet (ImmersiveMenuView, ControllerPresenter's
            // entries name UISprites[0..7]), shared with the HMD controllers' menus.
            var ciData = ScriptableObject.CreateInstance<CIData>();
            foreach (var colour in new[] { "Background", "BackgroundDisabled", "Highlight" })
                ciData.Colors.Add(new CIData.Entry<Color> { Identifier = colour, Value = Color.gray });
            AssetBundle.Register(Path.Combine(Application.streamingAssetsPath, "AssetBundles", "cidata.default"), new AssetBundle("cidata").Add("CIData", ciData));
            if (Resources.LoadAll<Sprite>("Sprites/UI/UISprites").Length == 0)
                Resources.Add("Sprites/UI/UISprites", new Sprite(), new Sprite(), new Sprite(), new Sprite(), new Sprite(), new Sprite(), new Sprite(), new Sprite());
            if (Resources.Load<GameObject>("Prefabs/TeleportLocation") == null)
                Resources.Add("Prefabs/TeleportLocation", Engine.CreatePrefab("TeleportLocation"));
        }

        partial void BuildPowerwall()
        {
            var rig = Child("Powerwall", UserParents[2]);
            var handler = rig.AddComponent<ControllerHandler>();
            handler.Controller = PowerwallController(rig);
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

        // The powerwall's tracked controller (SteamVR's, bound as IController): its pointer with
        // the ray, its model and its controller menu.
        private static ControllerPresenter PowerwallController(GameObject rig)
        {
            var go = Child("Controller", rig);
            Bind(go.AddComponent<SteamVRController>());
            var pointer = go.AddComponent<VRPointer>();
            var ray = Engine.CreatePrefab("Ray");
            ray.AddComponent<MeshRenderer>();
            Set(pointer, "m_RayPrefab", ray);
            Set(pointer, "m_vrPointerMat", new Material(Shader.Find("Standard")));
            var presenter = go.AddComponent<ControllerPresenter>();
            Set(presenter, "controllerModel", Child("Model", go));
            Set(presenter, "vrPointer", pointer);

            var menu = Child("Menu", go).AddComponent<ImmersiveMenuView>();
            menu.MenuName = "Controller";
            menu.DirectionIndicator = Child("DirectionIndicator", menu.gameObject).AddComponent<Image>().transform;
            menu.OuterRing = Child("OuterRing", menu.gameObject).AddComponent<Image>().transform;
            menu.Content = Child("Content", menu.gameObject).transform;
            menu.InfoText = Child("InfoText", menu.gameObject).AddComponent<Text>();
            return presenter;
        }
    }
}
