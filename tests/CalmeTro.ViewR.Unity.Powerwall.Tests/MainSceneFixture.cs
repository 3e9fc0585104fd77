using System;
using System.Diagnostics;
using System.IO;
using NUnit.Framework;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityHost;
using Zenject;

namespace CalmeTro.ViewR.Unity.Tests
{
    /// <summary>
    /// The example's main scene (MainScene, build index 1), loaded directly behind the licence as
    /// tests/CalmeTro.ViewR.Unity.Setup.Tests does, afresh for each test with its own persistent
    /// data folder; HOME (test.runsettings) goes again after the tests.
    /// </summary>
    public abstract class MainSceneFixture
    {
        protected MainScene Scene;
        protected string Data;
        protected DiContainer Container => Scene.Container;

        [OneTimeSetUp]
        public void RegisterScene()
        {
            var dir = TestContext.CurrentContext.TestDirectory;
            Application.streamingAssetsPath = Path.Combine(dir, "StreamingAssets");
            Application.dataPath = Path.Combine(dir, "ViewR_Data");
            Engine.AddScene(1, "Main", MainScene.Build);
        }

        [OneTimeTearDown]
        public void RemoveHome()
        {
            var home = System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile);
            if (home.EndsWith(".home") && Directory.Exists(home)) Directory.Delete(home, true);
        }

        [SetUp]
        public void LoadMainScene()
        {
            Application.persistentDataPath = Data = Path.Combine(Path.GetTempPath(), "viewr-scene-tests-" + Guid.NewGuid().ToString("N"));
            SceneManager.LoadScene(1);
            Frames(2);
            Scene = MainScene.Loaded;
        }

        [TearDown]
        public void RemoveData()
        {
            if (Directory.Exists(Data)) Directory.Delete(Data, true);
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
                System.Threading.Thread.Sleep(1);
            }
        }
    }
}
