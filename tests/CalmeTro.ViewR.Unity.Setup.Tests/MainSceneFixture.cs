using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using CalmeTro.ViewR.Unity.UI.ViewModel;
using CalmeTro.ViewR.Unity.View;
using NUnit.Framework;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityHost;
using Zenject;

namespace CalmeTro.ViewR.Unity.Setup.Tests
{
    /// <summary>
    /// A fixture on ViewR's main scene as the Unity example builds it (MainScene), loaded directly
    /// before each test (it is reached only with a valid licence, which there is none of here): its
    /// files are the example's StreamingAssets and Config, each test has its own persistentDataPath;
    /// what it writes to the console while a test runs is kept (Out, Errors). The test projects on
    /// the main scene link this file.
    /// </summary>
    public abstract class MainSceneFixture
    {
        protected static readonly string Dir = TestContext.CurrentContext.TestDirectory;
        private TextWriter m_StdOut, m_StdErr;
        protected StringWriter Out, Errors;
        protected MainScene m_Scene;

        protected DiContainer Container => m_Scene.Container;

        [OneTimeSetUp]
        public void RegisterMainScene()
        {
            Application.streamingAssetsPath = Path.Combine(Dir, "StreamingAssets");
            Application.dataPath = Path.Combine(Dir, "ViewR_Data");
            Engine.AddScene(1, "Main", MainScene.Build);
        }

        // The scene's collaboration keeps its avatar folder below HOME (this project's
        // test.runsettings, which the other projects on the main scene share): it goes again.
        [OneTimeTearDown]
        public void RemoveHome()
        {
            var home = System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile);
            if (home.Contains("Setup.Tests.home") && Directory.Exists(home)) Directory.Delete(home, true);
        }

        [SetUp]
        public void LoadMainScene()
        {
            Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "viewr-scene-tests-" + Guid.NewGuid().ToString("N"));
            m_StdOut = Console.Out;
            m_StdErr = Console.Error;
            Console.SetOut(Out = new StringWriter());
            Console.SetError(Errors = new StringWriter());
            SceneManager.LoadScene(1);
            Frames(2);
            m_Scene = MainScene.Loaded;
        }

        [TearDown]
        public void RestoreConsole()
        {
            Console.SetOut(m_StdOut);
            Console.SetError(m_StdErr);
            Console.Out.Write(Out);
            Console.Error.Write(Errors);
            if (Directory.Exists(Application.persistentDataPath)) Directory.Delete(Application.persistentDataPath, true);
        }

        protected static void Frames(int count)
        {
            for (int i = 0; i < count; i++) Engine.RunFrame(0.02f);
        }

        /// <summary>Runs frames of 20 ms until done holds (at most 20 s).</summary>
        protected static void RunUntil(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > 20000) throw new TimeoutException();
                Engine.RunFrame(0.02f);
                Thread.Sleep(1);
            }
        }

        protected NodeView[] Views() => m_Scene.Scene.GetComponentsInChildren<NodeView>();

        protected NodeView View(string name) => Views().FirstOrDefault(v => v.NodeViewModel.Name == name);

        /// <summary>
        /// Saves the open scene through the save view model (AML) and loads the file back through
        /// the import view model; runs frames until the loaded scene's nodes have their views.
        /// </summary>
        protected Data.Hierarchy.IScene SaveAndLoad(string path)
        {
            var save = Container.Resolve<ISaveViewModel>();
            save.FilePath = path;
            RunUntil(() => !save.InProgress);
            Assert.That(File.Exists(path), "saved " + path);
            var application = Container.Resolve<Data.Hierarchy.Application>();
            var before = application.GetActiveScene();
            Container.Resolve<IImportViewModel>().LoadFilePath = path;
            RunUntil(() => application.GetActiveScene() != before);
            var scene = application.GetActiveScene();
            RunUntil(() => scene.Nodes.All(n => Views().Any(v => v.NodeViewModel.Node == n)));
            Frames(1);
            return scene;
        }
    }
}
