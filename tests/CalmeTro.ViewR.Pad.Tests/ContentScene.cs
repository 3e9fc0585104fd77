using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using CalmeTro.ViewR.Common;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.IO;
using CalmeTro.ViewR.IO.AutomationML.Reader;
using CalmeTro.ViewR.IO.AutomationML.Writer;
using CalmeTro.ViewR.IO.Import;
using CalmeTro.ViewR.Unity.Common;
using CalmeTro.ViewR.Unity.Setup;
using CalmeTro.ViewR.Unity.Setup.Core;
using CalmeTro.ViewR.Unity.View;
using CalmeTro.ViewR.ViewModel;
using UnityEngine;
using Zenject;
using Application = CalmeTro.ViewR.Data.Hierarchy.Application;

namespace CalmeTro.ViewR.Content.Tests
{
    /// <summary>
    /// The scene-content part of the main scene, bound as its SceneContext binds it: MainInstaller's
    /// dispatcher, Application, SceneViewModel, SceneView on the "Scene" object and instantiator,
    /// installing 073's CoreInstaller; ViewModelInstaller's locator; 073's ComponentBuilderInstaller
    /// with every component builder. Resources and the "config" bundle as the player ships them.
    /// Saving and loading go through 037's commands, as 074's save and load view models run them.
    /// </summary>
    public sealed class ContentScene : IDisposable
    {
        public readonly DiContainer Container = new DiContainer();
        public readonly GameObject Scene;
        public readonly GameObject Installers;
        public readonly Application Application;
        public readonly SceneViewModel SceneViewModel;

        static ContentScene()
        {
            Engine.UseThisThread();
            foreach (var material in new[] { "MeshPointsDX11QuadCircle", "SplineLineMaterial", "SplineControlPointMaterial", "SplineControlPointConnectorMaterial", "SplineColliderMaterial", "SelectedMaterial 1", "PointerOverMaterial 1" })
                Resources.Add("Materials/" + material, new Material(Shader.Find("Standard")) { name = material });
            var coreData = ScriptableObject.CreateInstance<CoreData>();
            coreData.ApplicationType = ApplicationType.DeviceDependentVR;
            AssetBundle.Register(Path.Combine(UnityEngine.Application.streamingAssetsPath, "AssetBundles", "config.default"), new AssetBundle("config").Add("CoreData", coreData));
        }

        public ContentScene(Action<ContentScene> moreBindings = null)
        {
            Scene = new GameObject("Scene");
            Installers = new GameObject("Installers");
            var c = Container;
            c.Install<CoreInstaller>();
            c.BindInterfacesAndSelfTo<UnityMainThreadDispatcher>().FromInstance(UnityMainThreadDispatcher.Instance());
            c.BindInterfacesAndSelfTo<Application>().AsSingle();
            c.BindInterfacesAndSelfTo<SceneViewModel>().AsSingle();
            c.Bind<SceneView>().FromNewComponentOn(Scene).AsSingle().NonLazy();
            c.Bind<IZenjectInstantiator>().To<ZenjectInstantiator>().AsSingle();
            c.Bind<INodeViewModelLocator>().To<NodeViewModelLocator>().AsSingle();
            Install<ComponentBuilderInstaller>();
            moreBindings?.Invoke(this);
            c.ResolveRoots();

            Application = c.Resolve<Application>();
            SceneViewModel = c.Resolve<SceneViewModel>();
        }

        /// <summary>Runs a scene MonoInstaller on this container, as the SceneContext does.</summary>
        public T Install<T>(Action<T> inspectorFields = null) where T : MonoInstaller
        {
            var installer = Installers.AddComponent<T>();
            inspectorFields?.Invoke(installer);
            Container.Inject(installer);
            installer.InstallBindings();
            return installer;
        }

        /// <summary>Runs frames of 20 ms until done holds (at most 20 s).</summary>
        public static void RunUntil(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > 20000) throw new TimeoutException();
                Engine.RunFrame(0.02f);
                System.Threading.Thread.Sleep(1);
            }
        }

        /// <summary>Adds a node to the open scene and runs frames until its view is built.</summary>
        public NodeView Show(INode node)
        {
            Application.GetActiveScene().AddNode(node);
            NodeView view = null;
            RunUntil(() => (view = ViewOf(node)) != null && view.Components.Count >= node.Components.Count);
            return view;
        }

        public NodeView ViewOf(INode node) =>
            Scene.GetComponentsInChildren<NodeView>().FirstOrDefault(v => v.NodeViewModel.Node == node);

        /// <summary>Saves the open scene (074's SaveViewModel: 037's save command and AMLSceneSaver).</summary>
        public void Save(string path)
        {
            var responder = new SaveResponder();
            new SaveSceneCommand(new SaveSceneRequest(path), responder, Application, new AMLSceneSaver()).Execute();
            RunUntil(() => responder.Done.Task.IsCompleted);
            if (!responder.Done.Task.Result) throw new Exception("saving " + path + " failed");
        }

        /// <summary>Loads a file as the open scene (074's LoadFile through ImporterFactory's AML reader) and runs frames until its views are built.</summary>
        public IScene Load(string path)
        {
            var reader = new AMLSceneFileReader(new AMLReaderFactory(Application));
            var processor = new FileProcessor(new SingleReaderFactory(reader), new NodeScaler(new MeshScaler()));
            var before = Application.GetActiveScene();
            new LoadFileCommand(processor, Application, new LoadFileRequest(path, null), new LoadResponder()).Execute();
            RunUntil(() => Application.GetActiveScene() != before);
            var scene = Application.GetActiveScene();
            RunUntil(() => scene.Nodes.All(n => ViewOf(n) != null));
            Engine.RunFrame(0.02f);
            return scene;
        }

        public void Dispose()
        {
            UnityEngine.Object.DestroyImmediate(Scene);
            UnityEngine.Object.DestroyImmediate(Installers);
        }

        class SingleReaderFactory : IFileReaderFactory
        {
            readonly IFileReader m_Reader;
            public SingleReaderFactory(IFileReader reader) { m_Reader = reader; }
            public IFileReader Make(string filepath) => m_Reader;
        }

        class SaveResponder : ISaveSceneResponder
        {
            public readonly TaskCompletionSource<bool> Done = new TaskCompletionSource<bool>();
            public void RespondSavingSuccess() => Done.TrySetResult(true);
            public void RespondSavingFailure() => Done.TrySetResult(false);
            public void ReportProgress(float value) { }
        }

        class LoadResponder : ILoadFileResponder
        {
            public void RespondSuccess() { }
            public void RespondFailure() { }
            public void ReportProgress(float value) { }
        }
    }
}
