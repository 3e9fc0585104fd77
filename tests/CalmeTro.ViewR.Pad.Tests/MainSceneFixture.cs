using System;
using System.Diagnostics;
using System.IO;
using NUnit.Framework;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityHost;
using Zenject;

namespace CalmeTro.ViewR.Content.Tests
{
    /// <summary>
    /// The example's main scene (build index 1, MainScene), loaded afresh for each test directly
    /// behind the licence, as tests/CalmeTro.ViewR.Unity.Setup.Tests loads it; its StreamingAssets
    /// are the example's. The content tests (052, 048, 071, 076) share it.
    /// </summary>
    public abstract class MainSceneFixture
    {
        protected static readonly string Dir = TestContext.CurrentContext.TestDirectory;
        protected MainScene Scene;
        protected DiContainer Container => Scene.Container;

        [OneTimeSetUp]
        public void RegisterScene()
        {
            UnityEngine.Application.streamingAssetsPath = Path.Combine(Dir, "StreamingAssets");
            UnityEngine.Application.dataPath = Path.Combine(Dir, "ViewR_Data");
            UnityEngine.Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "viewr-content-tests-" + Guid.NewGuid().ToString("N"));
            Engine.AddScene(1, "Main", MainScene.Build);
        }

        [OneTimeTearDown]
        public void RemoveFolder()
        {
            if (Directory.Exists(UnityEngine.Application.persistentDataPath)) Directory.Delete(UnityEngine.Application.persistentDataPath, true);
        }

        [SetUp]
        public void LoadMainScene()
        {
            SceneManager.LoadScene(1);
            RunFrames(2);
            Scene = MainScene.Loaded;
        }

        protected static void RunFrames(int count, float deltaTime = 0.02f)
        {
            for (int i = 0; i < count; i++) Engine.RunFrame(deltaTime);
        }

        /// <summary>Runs frames of 20 ms until done holds (at most 60 s).</summary>
        protected static void RunUntil(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.Elapsed.TotalSeconds > 60) throw new TimeoutException();
                Engine.RunFrame(0.02f);
                System.Threading.Thread.Sleep(1);
            }
        }
    }
}
