// Unity's part for ViewR's start: registers the build's scenes (0 startup, 1 main: StartupScene,
// MainScene), loads the startup scene and runs frames, printing what the screen shows. Once the
// missing-licence window is up, it clicks "copy ID", "send mail" and "load licence": the native
// file loader (003) opens and the user picks a .lic file (headless: drive the dialog with
// xdotool); the window copies it into StreamingAssets/License/ and reloads the scene, which checks
// the licence again.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace UnityHost
{
    public static class Program
    {
        private static readonly Dictionary<string, string> s_Shown = new Dictionary<string, string>();
        private static readonly Dictionary<CanvasGroup, float> s_Alpha = new Dictionary<CanvasGroup, float>();
        private static StartupScene s_Printed;

        public static int Main()
        {
            Application.streamingAssetsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "StreamingAssets");
            Engine.AddScene(0, "Startup", StartupScene.Build);
            // The main scene: only a valid licence leads there.
            Engine.AddScene(1, "Main", MainScene.Build);
            SceneManager.LoadScene(0);

            var scene = RunUntilWindowShown();
            if (scene == null)
                return 0;
            Click(scene.CopyId);
            Console.WriteLine("Clipboard: '" + TextEditor.Clipboard + "'");
            Click(scene.SendMail);
            Click(scene.LoadLicense);
            Console.WriteLine("Load licence clicked: choose a .lic file in the file loader");
            // The window reloads the scene once it has copied the chosen file; a cancelled dialog
            // leaves it as it is.
            bool loaderSeen = false;
            for (int frame = 0; StartupScene.Loaded == scene; frame++)
            {
                Frame();
                if (frame % 30 != 0)
                    continue;
                bool loaderRunning = LoaderRunning();
                if (loaderSeen && !loaderRunning)
                {
                    for (int i = 0; i < 10; i++) Frame();
                    if (StartupScene.Loaded == scene)
                    {
                        Console.WriteLine("No licence file chosen.");
                        return 0;
                    }
                }
                loaderSeen |= loaderRunning;
            }
            var licenseFolder = Path.Combine(Application.streamingAssetsPath, "License");
            Console.WriteLine("Startup scene reloaded; " + licenseFolder + ": " +
                              string.Join(", ", Directory.GetFiles(licenseFolder).Select(Path.GetFileName)));
            if (RunUntilWindowShown() != null)
                Console.WriteLine("Licence still refused: the startup scene stays at the licence step with the missing-licence window.");
            return 0;
        }

        // Runs frames until the missing-licence window has started (or the main scene loads).
        private static StartupScene RunUntilWindowShown()
        {
            while (true)
            {
                Frame();
                if (SceneManager.GetActiveScene().buildIndex == 1)
                {
                    Console.WriteLine("Main scene loaded");
                    return null;
                }
                var scene = StartupScene.Loaded;
                if (scene != null && scene.Window.activeSelf)
                {
                    Frame();
                    return scene;
                }
            }
        }

        private static void Frame()
        {
            Engine.RunFrame(1f / 60f);
            Thread.Sleep(5);
            var scene = StartupScene.Loaded;
            if (scene == null)
                return;
            if (scene != s_Printed)
                s_Shown.Clear();
            s_Printed = scene;
            Print(scene.Logo);
            Print(scene.ViewR);
            Print(scene.Icon);
            Print("Detail text", scene.Detail.text);
            Print("Missing-licence window", scene.Window.activeInHierarchy ? "shown" : "hidden");
            if (scene.Window.activeInHierarchy)
            {
                Print("Window heading", scene.Heading.text);
                Print("Window machine ID", scene.Uid.text);
            }
        }

        private static void Print(string what, string value)
        {
            if (s_Shown.TryGetValue(what, out var old) && old == value)
                return;
            s_Shown[what] = value;
            Console.WriteLine($"[{Time.time,6:0.00}s] {what}: '{value}'");
        }

        private static void Print(CanvasGroup group)
        {
            s_Alpha.TryGetValue(group, out var before);
            s_Alpha[group] = group.alpha;
            var state = group.alpha <= 0f ? "hidden" : group.alpha >= 1f ? "shown" : group.alpha > before ? "fading in" : "fading out";
            Print(group.name, state);
        }

        // Whether the file loader is open: Mono runs it as a child process, /proc lists its command line.
        private static bool LoaderRunning()
        {
            return Directory.GetDirectories("/proc").Any(d =>
            {
                try { return File.ReadAllText(d + "/cmdline").Contains("NativFileLoader.exe"); }
                catch (Exception) { return false; }
            });
        }

        // A left click on the button, as Unity's event system delivers it.
        private static void Click(Button button)
        {
            Console.WriteLine("Click " + button.name);
            button.OnPointerClick(new PointerEventData(EventSystem.current));
        }
    }
}
