// The main scene's UI part: the player's Resources that the scene's jobs load (the point cloud's
// and the splines' materials, the powerwall screens' DarkGrey, the menus' and gizmos' sprites and
// font; blank), the hierarchy panel's row prefab (its arrow and eye are buttons with the On Click
// entries of the prefab), and the scene's LoggerUnityAppender (SmartLog to the console),
// TweenEngineUpdater (the panels' tweens) and ConfigurationManager with its UI configuration file
// (StreamingAssets/Config/UIConfig.aml: the progress bar bound to MainViewModel), the desktop
// canvas's CanvasController, the environment's skybox and reflection probe overwrites.
using System.Linq;
using CalmeTro.ViewR.Unity.Configuration;
using CalmeTro.ViewR.Unity.Interfaces;
using CalmeTro.ViewR.Unity.Scene.Landing;
using CalmeTro.ViewR.Unity.UI.Window;
using UnityEngine;
using UnityEngine.UI;

namespace UnityHost
{
    public sealed partial class MainScene
    {
        public ConfigurationManager Configuration;
        public CanvasController Canvas;

        static partial void AddUIResources()
        {
            foreach (var material in new[] { "MeshPointsDX11QuadCircle", "SplineLineMaterial", "SplineControlPointMaterial", "SplineControlPointConnectorMaterial", "SplineColliderMaterial", "DarkGrey", "UI/ControllerUI" })
                Resources.Add("Materials/" + material, new Material(Shader.Find("Standard")) { name = material });
            // The menu entries' icons (UIEntry IconPath), the immersive menu's button, the gizmo's value and lock sprites.
            foreach (var sprite in new[] { "Undo", "ResetAll", "Fit_Viewport", "NextCamera", "Evaluation", "Cutplane", "WorkMode", "GrabMode", "Back", "Measure", "Interaction",
                         "baseline_play_arrow_white_18dp", "baseline_movie_white_18dp", "CircleHole512_2", "ButtonsBG", "lock_open", "lock_close" })
                Resources.Add("Sprites/UI/" + sprite, new Sprite());
            Resources.Add("Sprites/UI/UISprites", Enumerable.Range(0, 8).Select(i => (Object)new Sprite()).ToArray());
            Resources.Add("Fonts/Roboto-Regular", new Font());
            Resources.Add("UI/HierarchyLayer", HierarchyLayerPrefab());
        }

        partial void BuildUI()
        {
            new GameObject("Logger").AddComponent<LoggerUnityAppender>();
            new GameObject("TweenEngineUpdater").AddComponent<TweenEngineUpdater>();
            Configuration = new GameObject("ConfigurationManager").AddComponent<ConfigurationManager>();
            Set(Configuration, "m_ConfigFileRelativePath", "Config/UIConfig.aml");
            Configuration.MainViewModel = MainViewModel;
            Configuration.ApplicationManager = Object.FindObjectOfType<ApplicationManager>();
            Configuration.ProgressBar = m_MainInstaller.UIThreadProgressBar;

            // The desktop canvas (header, body, footer) and the environment that follows CoreData's
            // skybox and cube map.
            var canvas = new GameObject("DesktopCanvas", typeof(RectTransform));
            Canvas = canvas.AddComponent<CanvasController>();
            foreach (var (part, height) in new[] { ("m_header", 60f), ("m_body", 0f), ("m_footer", 40f) })
            {
                var rect = Child(part.Substring(2), canvas).AddComponent<RectTransform>();
                rect.sizeDelta = new Vector2(100, height);
                Set(Canvas, part, rect);
            }
            Set(Canvas, "m_objectsToHideWhenNoUI", new GameObject[0]);
            var environment = new GameObject("Environment");
            environment.AddComponent<SkyboxOverwrite>();
            environment.AddComponent<ReflectionProbeOverwrite>();
        }

        // Resources/UI/HierarchyLayer: a layer's row (arrow, state icon, text, background; blank
        // sprites), its opened child layers follow it. The arrow opens and closes the layer, the
        // state icon (the eye) hides and shows its node.
        private static GameObject HierarchyLayerPrefab()
        {
            var prefab = Engine.CreatePrefab("HierarchyLayer");
            prefab.AddComponent<RectTransform>();
            var layer = prefab.AddComponent<HierarchyViewLayer>();
            var row = new GameObject("Row", typeof(RectTransform));
            row.transform.SetParent(prefab.transform);
            ((RectTransform)row.transform).sizeDelta = new Vector2(200, 20);
            var text = new GameObject("Text", typeof(RectTransform)).AddComponent<HierarchyViewLayerText>();
            text.transform.SetParent(row.transform);
            Set(text, "m_text", text.gameObject.AddComponent<Text>());
            Set(layer, "m_text", text);
            foreach (var image in new[] { "m_arrow", "m_activeStateImage", "m_background" })
            {
                var go = new GameObject(image, typeof(RectTransform));
                go.transform.SetParent(row.transform);
                Set(layer, image, go.AddComponent<Image>());
                if (image != "m_background")
                    go.AddComponent<Button>().onClick.AddPersistentListener(image == "m_arrow" ? layer.Toggle : layer.ToogleGameObjectVisibility);
            }
            Set(layer, "m_visibleSprite", new Sprite());
            Set(layer, "m_hiddenSprite", new Sprite());
            return prefab;
        }
    }
}
