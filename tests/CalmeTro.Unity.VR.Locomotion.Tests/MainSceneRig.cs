using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using CalmeTro.ViewR.Common.Devices;
using CalmeTro.ViewR.Unity.UI.Immersive;
using NUnit.Framework;
using SteamVR;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityHost;

namespace UnityHost.Tests
{
    /// <summary>
    /// ViewR's main scene (build index 1) as the Unity example builds it, loaded afresh for each test
    /// (directly: it is reached only with a valid licence). The HMD user's hand controllers are
    /// worked as a user does: SteamVR's controllers report the presses, and a menu entry is chosen
    /// by touching its segment of the ring on the trackpad and pulling the trigger.
    /// </summary>
    public abstract class MainSceneRig
    {
        protected MainScene Scene;

        [OneTimeSetUp]
        public void RegisterScene()
        {
            string dir = TestContext.CurrentContext.TestDirectory;
            Application.streamingAssetsPath = Path.Combine(dir, "StreamingAssets");
            Application.dataPath = Path.Combine(dir, "ViewR_Data");
            Engine.AddScene(1, "Main", MainScene.Build);
        }

        // The avatar folder of the scene's collaboration, below the test's HOME (test.runsettings).
        [OneTimeTearDown]
        public void RemoveHome()
        {
            var home = System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile);
            if (home.Contains("HmdRig.Tests.home") && Directory.Exists(home)) Directory.Delete(home, true);
        }

        [SetUp]
        public void LoadMainScene()
        {
            SceneManager.LoadScene(1);
            Frames(2);
            Scene = MainScene.Loaded;
        }

        protected static void Frames(int count)
        {
            for (int i = 0; i < count; i++) Engine.RunFrame(0.02f);
        }

        protected static void RunUntil(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > 20000) throw new TimeoutException();
                Engine.RunFrame(0.02f);
            }
        }

        protected SteamVRController Hand(DeviceIdentifier device) => Scene.HmdControllers[(int)device].GetComponent<SteamVRController>();

        protected static void Press(SteamVRController hand, ControllerInputIdentifier button)
        {
            hand.SetButton(button, true);
            hand.SetButton(button, false);
        }

        // Opens the hand's menu unless it is open, and clicks the entry of that name.
        protected static void Menu(SteamVRController hand, string entry)
        {
            Frames(1);
            var menu = hand.GetComponentInChildren<ImmersiveMenuView>(true);
            if (!menu.gameObject.activeSelf) Press(hand, ControllerInputIdentifier.MenuButton);
            Frames(1);   // the buttons of the menu's last path go at the frame's end
            var button = menu.Content.GetComponentsInChildren<ImmersiveMenuViewButton>().Single(b => b.Entry.Element.Name == entry);
            float angle = (button.MinAngle + button.MaxAngle) / 2f * Mathf.Deg2Rad;
            hand.SetAxis(ControllerInputIdentifier.TouchPad, new Vector2(-Mathf.Sin(angle), Mathf.Cos(angle)));
            Press(hand, ControllerInputIdentifier.TriggerButton);
        }
    }
}
