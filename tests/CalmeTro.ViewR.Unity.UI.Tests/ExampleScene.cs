using System;
using System.Diagnostics;
using System.IO;
using NUnit.Framework;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityHost;

namespace CalmeTro.ViewR.Unity.UI.Tests
{
    /// <summary>
    /// ViewR's main scene (build index 1) as the Unity example builds it (MainScene), loaded
    /// directly: it is reached only with a valid licence, which there is none of here. Its files are
    /// the example's StreamingAssets/Config and Config/Devices; the player's folders (saved scenes,
    /// HOME of test.runsettings) go after the run.
    /// </summary>
    [SetUpFixture]
    public class ExampleScene
    {
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "viewr-ui-" + Guid.NewGuid().ToString("N"));

        [OneTimeSetUp]
        public void Register()
        {
            var dir = TestContext.CurrentContext.TestDirectory;
            Application.streamingAssetsPath = Path.Combine(dir, "StreamingAssets");
            Application.dataPath = Path.Combine(dir, "ViewR_Data");
            Application.persistentDataPath = Root;
            Directory.CreateDirectory(Root);
            Engine.AddScene(1, "Main", MainScene.Build);
        }

        [OneTimeTearDown]
        public void Remove()
        {
            var home = System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile);
            foreach (var dir in new[] { home, Root })
                if ((dir.Contains("UI.Tests.home") || dir == Root) && Directory.Exists(dir))
                    Directory.Delete(dir, true);
        }

        /// <summary>Loads the scene afresh and runs its first frame.</summary>
        public static MainScene Load()
        {
            SceneManager.LoadScene(1);
            Engine.RunFrame(0.02f);
            return MainScene.Loaded;
        }

        /// <summary>Runs frames of 20 ms until done holds (at most 10 s).</summary>
        public static void RunUntil(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > 10000) throw new TimeoutException();
                Engine.RunFrame(0.02f);
                System.Threading.Thread.Sleep(1);
            }
        }
    }
}
