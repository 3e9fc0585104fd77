/*
 * Tests the startup scene's splash and licence step when no valid licence exists. SetUp points
 * streaming assets and persistent data at a fresh temp folder, registers the startup scene at
 * index 0, and registers index 1 as a scene that only records that it was loaded. RunToLicenceStep
 * loads the startup scene and steps frames until the missing-licence window shows; tests then read
 * the scene's texts and alphas and query the installed licence manager. The licence-loading test
 * starts a private X display and places the built file loader under StreamingAssets/Nativ. It
 * types a file path into the loader's open dialog with xdotool, then waits for the scene to
 * reload.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using CalmeTro.ViewR.Common.License;
using NUnit.Framework;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityHost;
using Zenject;

namespace CalmeTro.ViewR.Unity.Scenes.Startup.Tests
{
    /// <summary>
    /// The startup scene as Unity loads it (examples/Unity's StartupScene: a SceneContext with
    /// LicenseInstallerStartup, StartupSequence, MissingLicenseWindow), frames run by Engine.RunFrame.
    /// There is no valid licence here: the sequence stops at the licence step with the window.
    /// </summary>
    [TestFixture]
    public class StartupSceneTests
    {
        private string m_TempDir;
        /// <summary>
        /// Set only by index 1's build callback, so it shows whether the sequence went on to the
        /// main scene.
        /// </summary>
        private bool m_MainSceneLoaded;

        [SetUp]
        public void SetUp()
        {
            // Unique per test, so streaming assets and persistent data start empty; TearDown
            // deletes the folder.
            m_TempDir = Path.Combine(Path.GetTempPath(), "viewr-startup-" + Guid.NewGuid().ToString("N"));
            Application.streamingAssetsPath = Path.Combine(m_TempDir, "StreamingAssets");
            Application.persistentDataPath = Path.Combine(m_TempDir, "Persistent");
            m_MainSceneLoaded = false;
            // Maps build indices to builders, so SceneManager.LoadScene(0) runs
            // StartupScene.Build.
            Engine.AddScene(0, "Startup", StartupScene.Build);
            Engine.AddScene(1, "Main", () => m_MainSceneLoaded = true);
        }

        [TearDown]
        public void TearDown()
        {
            if (Directory.Exists(m_TempDir))
                Directory.Delete(m_TempDir, true);
        }

        // Loads the startup scene and runs frames until the missing-licence window has started.
        private StartupScene RunToLicenceStep()
        {
            SceneManager.LoadScene(0);
            Engine.RunFrame(1f / 60f);
            var scene = StartupScene.Loaded;
            // Up to 2000 frames of 1/60 s, about 33 s of scene time; the loop stops as soon as the
            // window is active.
            for (int frame = 0; frame < 2000 && !scene.Window.activeSelf; frame++)
                Engine.RunFrame(1f / 60f);
            // One more frame after the window appears, before the check.
            Engine.RunFrame(1f / 60f);
            Assert.That(scene.Window.activeSelf, "the missing-licence window was not shown");
            return scene;
        }

        private static LicenseStatus CheckAsInstalled()
        {
            // Asks the licence manager bound in the loaded scene's SceneContext, so the status is
            // that of what the scene installed.
            return UnityEngine.Object.FindObjectOfType<SceneContext>().Container.Resolve<ILicenseManager>().ValidateLicense();
        }

        [Test]
        public void Splash_WithoutLicence_StopsAtLicenceStepWithMissingLicenseWindow()
        {
            var scene = RunToLicenceStep();

            Assert.That(scene.Detail.text, Is.EqualTo("Checking License"));
            // At the licence step the logo and ViewR groups are faded to 0 and only the icon
            // shows.
            Assert.That(new[] { scene.Logo.alpha, scene.ViewR.alpha, scene.Icon.alpha }, Is.EqualTo(new[] { 0f, 0f, 1f }));
            Assert.That(CheckAsInstalled(), Is.EqualTo(LicenseStatus.Missing));
            Assert.That(m_MainSceneLoaded, Is.False);
        }

        [Test]
        public void LoadLicence_CopiesChosenFileIntoStreamingAssets_AndChecksAgain()
        {
            // Disposed at the end even when an assertion fails, restoring DISPLAY and HOME.
            using (var display = new XDisplay(m_TempDir))
            {
                string nativ = Path.Combine(Application.streamingAssetsPath, "Nativ");
                Directory.CreateDirectory(nativ);
                // Copies the built loader into the temp StreamingAssets/Nativ, where the test
                // expects the load button to run it from.
                File.Copy(XDisplay.LoaderPath(), Path.Combine(nativ, "CalmeTro.ViewR.IO.NativFileLoader.exe"));
                string chosen = Path.Combine(m_TempDir, "customer.lic");
                // Licence content that is read but not accepted, so the later check reports
                // Invalid rather than Missing.
                File.WriteAllText(chosen, "[PC1]abc;0123456789ABCDEF\n");
                var scene = RunToLicenceStep();

                // Clicking Load licence starts the file loader, whose open dialog appears on the
                // private display.
                scene.LoadLicense.OnPointerClick(new PointerEventData(EventSystem.current));
                display.ChooseInOpenDialog(chosen);
                // Up to 300 frames with 10 ms sleeps, about 3 s of wall time plus frame work,
                // until StartupScene.Loaded changes, which marks the reload after the copy.
                for (int frame = 0; frame < 300 && StartupScene.Loaded == scene; frame++)
                {
                    Engine.RunFrame(1f / 60f);
                    System.Threading.Thread.Sleep(10);
                }

                Assert.That(StartupScene.Loaded, Is.Not.SameAs(scene), "the scene was not reloaded");
                string copied = Path.Combine(Application.streamingAssetsPath, "License", "LicenseData.lic");
                // The installed copy must match the chosen file's text exactly.
                Assert.That(File.ReadAllText(copied), Is.EqualTo(File.ReadAllText(chosen)));
                // After the reload the sequence again stops at the licence step, now with a
                // licence present but invalid.
                RunToLicenceStep();
                Assert.That(CheckAsInstalled(), Is.EqualTo(LicenseStatus.Invalid));
                Assert.That(m_MainSceneLoaded, Is.False);
            }
        }

        /// <summary>
        /// A private Xvfb display for the file loader's dialog, driven with xdotool (as
        /// tests/CalmeTro.ViewR.IO.NativFileLoader.Tests does).
        /// </summary>
        private sealed class XDisplay : IDisposable
        {
            /// <summary>
            /// The Xvfb server process; Dispose kills it if it is still running.
            /// </summary>
            private readonly Process m_Xvfb;
            private readonly string m_Display;
            /// <summary>
            /// Field initializers run before the constructor changes the variables, so Dispose can
            /// put back the originals.
            /// </summary>
            private readonly string m_OldDisplay = Environment.GetEnvironmentVariable("DISPLAY");
            private readonly string m_OldHome = Environment.GetEnvironmentVariable("HOME");

            public XDisplay(string home)
            {
                // Without Xvfb the test is ignored; Assert.Ignore throws, so construction stops
                // here.
                if (!OnPath("Xvfb"))
                    Assert.Ignore("Xvfb is not installed");
                // Once Xvfb exists, a missing xdotool fails the test instead of ignoring it.
                Assert.That(OnPath("xdotool"), "xdotool is not installed");
                // -displayfd 1 makes Xvfb choose a free display number and write it to standard
                // output, which is redirected so it can be read.
                m_Xvfb = Process.Start(new ProcessStartInfo("Xvfb", "-displayfd 1 -screen 0 1024x768x24 -nolisten tcp")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true
                });
                var line = m_Xvfb.StandardOutput.ReadLineAsync();
                // Waits up to 20 s for that line; a missing or blank line fails the test.
                Assert.That(line.Wait(TimeSpan.FromSeconds(20)) && !string.IsNullOrWhiteSpace(line.Result), "Xvfb did not start");
                // The number becomes a display name: a line of 99 gives :99.
                m_Display = ":" + line.Result.Trim();
                // The file loader inherits both; Mono's dialog keeps its settings under HOME.
                Environment.SetEnvironmentVariable("DISPLAY", m_Display);
                Environment.SetEnvironmentVariable("HOME", home);
            }

            public static string LoaderPath()
            {
                // tests/<name>/bin/<Configuration>/net48 -> repo root
                var testDir = new DirectoryInfo(TestContext.CurrentContext.TestDirectory);
                // From tests/X/bin/Debug/net48, five parent steps reach the root;
                // testDir.Parent.Name, here Debug, then picks the loader's matching bin folder.
                string root = Path.GetFullPath(Path.Combine(testDir.FullName, "../../../../.."));
                return Path.Combine(root, "CalmeTro.ViewR.IO.NativFileLoader", "bin", testDir.Parent.Name, "net48",
                    "CalmeTro.ViewR.IO.NativFileLoader.exe");
            }

            public void ChooseInOpenDialog(string file)
            {
                // --sync waits for a visible top-level window titled exactly Open; the first id in
                // the output is used.
                string window = XDoTool("search --sync --onlyvisible --maxdepth 1 --name ^Open$").Split('\n')[0].Trim();
                Assert.That(window, Is.Not.Empty, "no dialog window");
                XDoTool("windowfocus --sync " + window);
                System.Threading.Thread.Sleep(500);
                // Types the full path with 20 ms between keys after a 500 ms pause, then Return
                // confirms the dialog.
                XDoTool("type --delay 20 " + file);
                XDoTool("key Return");
            }

            private string XDoTool(string args)
            {
                var info = new ProcessStartInfo("xdotool", args) { UseShellExecute = false, RedirectStandardOutput = true };
                // Each run targets the private display explicitly rather than relying only on the
                // inherited DISPLAY.
                info.EnvironmentVariables["DISPLAY"] = m_Display;
                using (var p = Process.Start(info))
                {
                    // Output is read asynchronously before waiting, so a full pipe cannot keep the
                    // process from exiting.
                    var output = p.StandardOutput.ReadToEndAsync();
                    // After 30 s the process is killed and Assert.Fail throws, so output.Result is
                    // read only on normal exit.
                    if (!p.WaitForExit(30000))
                    {
                        p.Kill();
                        Assert.Fail("xdotool " + args + " timed out");
                    }
                    return output.Result;
                }
            }

            private static bool OnPath(string tool)
            {
                // Splits PATH on ':' with a missing PATH treated as empty, skips empty entries,
                // and checks each directory for a file named exactly tool.
                return (Environment.GetEnvironmentVariable("PATH") ?? "").Split(':')
                    .Any(dir => dir.Length > 0 && File.Exists(Path.Combine(dir, tool)));
            }

            public void Dispose()
            {
                // The environment is restored before the server is stopped.
                Environment.SetEnvironmentVariable("DISPLAY", m_OldDisplay);
                Environment.SetEnvironmentVariable("HOME", m_OldHome);
                // Waits up to 5 s for the killed server to exit before releasing the handle.
                if (!m_Xvfb.HasExited)
                {
                    m_Xvfb.Kill();
                    m_Xvfb.WaitForExit(5000);
                }
                m_Xvfb.Dispose();
            }
        }
    }
}
