// ViewR's startup scene (build index 0) as the Unity scene holds it: the SceneContext with
// LicenseInstallerStartup, the splash (StartupSequence with its three canvas groups and detail
// text, LoadingIcon), the missing-licence window (inactive until the licence step) with its
// buttons wired to the window, the TweenEngineUpdater that drives the fades and the
// LoggerUnityAppender (SmartLog to the console).
using System.Reflection;
using CalmeTro.ViewR.Unity.Interfaces;
using CalmeTro.ViewR.Unity.Scenes.Startup;
using CalmeTro.ViewR.Unity.Setup;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Zenject;

namespace UnityHost
{
    public sealed class StartupScene
    {
        /// <summary>The objects of the startup scene loaded last.</summary>
        public static StartupScene Loaded { get; private set; }

        public CanvasGroup Logo, ViewR, Icon;
        public Text Detail, Heading;
        public InputField Uid;
        public GameObject Window;
        public Button LoadLicense, CopyId, SendMail;

        /// <summary>The scene's setup (Engine.AddScene): creates its objects with the scene's values.</summary>
        public static void Build()
        {
            var s = new StartupScene();
            var canvas = new GameObject("Canvas");
            s.Logo = Child("Logo", canvas).AddComponent<CanvasGroup>();
            s.ViewR = Child("ViewR", canvas).AddComponent<CanvasGroup>();
            Child("Title", s.ViewR.gameObject).AddComponent<Text>().text = "ViewR";
            s.Icon = Child("LoadingIcon", canvas).AddComponent<CanvasGroup>();
            var icon = s.Icon.gameObject.AddComponent<LoadingIcon>();
            Set(icon, "innerSprite", Child("Inner", s.Icon.gameObject).transform);
            Set(icon, "outerSprite", Child("Outer", s.Icon.gameObject).transform);
            s.Detail = Child("DetailText", canvas).AddComponent<Text>();

            s.Window = Child("MissingLicenseWindow", canvas);
            s.Window.AddComponent<CanvasGroup>();
            var window = s.Window.AddComponent<MissingLicenseWindow>();
            s.Heading = Child("Heading", s.Window).AddComponent<Text>();
            s.Uid = Child("ID", s.Window).AddComponent<InputField>();
            s.LoadLicense = Button("LoadLicense", s.Window, window.HandleLicenseBtnDownAsync);
            s.CopyId = Button("CopyID", s.Window, window.CopyToClipBoard);
            s.SendMail = Button("SendMail", s.Window, window.SendEmail);
            Set(window, "m_heading", s.Heading);
            Set(window, "m_uidText", s.Uid);
            Set(window, "m_LoadLicenseButton", s.LoadLicense);
            s.Window.SetActive(false);

            var sequence = canvas.AddComponent<StartupSequence>();
            Set(sequence, "m_viewrCanvasGroup", s.ViewR);
            Set(sequence, "m_logoCanvasGroup", s.Logo);
            Set(sequence, "m_iconCanvasGroup", s.Icon);
            Set(sequence, "m_detailText", s.Detail);

            new GameObject("TweenEngineUpdater").AddComponent<TweenEngineUpdater>();
            new GameObject("Logger").AddComponent<LoggerUnityAppender>();

            var context = new GameObject("SceneContext");
            var installer = context.AddComponent<LicenseInstallerStartup>();
            Set(installer, "m_MissingLicenseWindow", window);
            context.AddComponent<SceneContext>().Installers = new MonoInstaller[] { installer };
            Loaded = s;
        }

        private static GameObject Child(string name, GameObject parent)
        {
            var go = new GameObject(name);
            go.transform.SetParent(parent.transform, false);
            return go;
        }

        // The button's On Click entry in the scene.
        private static Button Button(string name, GameObject parent, UnityAction onClick)
        {
            var button = Child(name, parent).AddComponent<Button>();
            button.onClick.AddListener(onClick);
            return button;
        }

        // Unity fills [SerializeField] fields from the scene file.
        private static void Set(object component, string field, object value)
        {
            component.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(component, value);
        }
    }
}
