using System;
using System.Diagnostics;
using System.IO;
using CalmeTro.Unity.BaseEngine.Adapters;
using CalmeTro.ViewR.Common;
using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.Unity.Common;
using CalmeTro.ViewR.Unity.Common.Selection;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.Setup.Core;
using CalmeTro.ViewR.Unity.View;
using CalmeTro.ViewR.Unity.View.Components;
using CalmeTro.ViewR.IO.ExistingModels;
using CalmeTro.ViewR.ViewModel;
using CalmeTro.ViewR.ViewModel.Components;
using CalmeTro.ViewR.ViewModel.Components.Builder;
using UnityEngine;
using Zenject;
using Application = CalmeTro.ViewR.Data.Hierarchy.Application;

namespace CalmeTro.ViewR.Unity.View.Tests
{
    /// <summary>
    /// The scene graph part of the main scene, bound as its SceneContext binds it: MainInstaller
    /// (dispatcher, Application, SceneViewModel, SceneView on the "Scene" object, instantiator)
    /// installing 073's CoreInstaller, ViewModelInstaller's locator and ComponentBuilderInstaller's
    /// builders of the parts in the build. Resources and the "config" bundle as the Unity example
    /// ships them. Dispose destroys the scene's objects.
    /// </summary>
    public sealed class MainScene : IDisposable
    {
        public readonly DiContainer Container = new DiContainer();
        public readonly GameObject Scene;
        public readonly Application Application;
        public readonly SceneViewModel SceneViewModel;
        public readonly ViewRUser User;

        static MainScene()
        {
            Engine.UseThisThread();
            foreach (var shader in new[] { "SYNEVELStandardOpaque", "SYNEVELStandardTransparent", "SYNEVELRoughnessOpaque", "SYNEVELRoughnessTransparent", "SYNEVELGlow" })
                Resources.Add("Shaders/" + shader, Shader.Find(shader));
            Resources.Add("Materials/OpenCascadeColors", new UnityEngine.Material(Shader.Find("Standard")) { name = "OpenCascadeColors" });
            var coreData = ScriptableObject.CreateInstance<CoreData>();
            coreData.ApplicationType = ApplicationType.DeviceDependentVR;
            AssetBundle.Register(Path.Combine(UnityEngine.Application.streamingAssetsPath, "AssetBundles", "config.default"), new AssetBundle("config").Add("CoreData", coreData));
        }

        public MainScene()
        {
            Scene = new GameObject("Scene");
            var c = Container;
            c.Install<CoreInstaller>();
            c.BindInterfacesAndSelfTo<UnityMainThreadDispatcher>().FromInstance(UnityMainThreadDispatcher.Instance());
            c.BindInterfacesAndSelfTo<Application>().AsSingle();
            c.BindInterfacesAndSelfTo<SceneViewModel>().AsSingle();
            c.Bind<SceneView>().FromNewComponentOn(Scene).AsSingle().NonLazy();
            c.Bind<IZenjectInstantiator>().To<ZenjectInstantiator>().AsSingle();
            c.Bind<INodeViewModelLocator>().To<NodeViewModelLocator>().AsSingle();

            c.Bind<IComponentViewModelBuilder>().To<AdLightComponentViewModelBuilder>().AsCached();
            c.Bind<IComponentViewModelBuilder>().To<MeshComponentViewModelBuilder>().AsCached();
            c.Bind<IComponentViewModelBuilder>().To<MetaDataComponentViewModelBuilder>().AsCached();
            c.Bind<IComponentViewModelBuilder>().To<TrailRendererComponentViewModelBuilder>().AsCached();
            c.Bind<IComponentViewBuilder>().To<AppearanceComponentViewBuilder>().AsCached();
            c.Bind<IComponentViewBuilder>().To<DragComponentViewBuilder>().AsCached();
            c.Bind<IComponentViewBuilder>().To<ExistingMeshComponentViewBuilder>().AsCached();
            c.Bind<IComponentViewBuilder>().To<MeshComponentViewBuilder>().AsCached();
            c.Bind<IComponentViewBuilder>().To<MetaDataComponentViewBuilder>().AsCached();
            c.Bind<IComponentViewBuilder>().To<TrailRendererComponentViewBuilder>().AsCached();
            c.Bind<IComponentViewModelFactory>().To<ComponentViewModelFactory>().AsSingle();
            c.Bind<IComponentViewFactory>().To<ComponentViewFactory>().AsSingle();
            c.ResolveRoots();

            Application = c.Resolve<Application>();
            SceneViewModel = c.Resolve<SceneViewModel>();

            // The desktop user (ViewRUsersInstaller): a Selector over selection data with the
            // default colours.
            User = new GameObject("ViewPortUser").AddComponent<ViewRUser>();
            User.Selector = new Selector(new SelectionData { SelectorColors = new SelectorColors() }, new InputAdapter());
            User.Initialize();
            // The scene's first frame (SceneView's first build of the still empty scene).
            Engine.RunFrame(0.02f);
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

        public NodeView ViewOf(INodeViewModel nodeViewModel)
        {
            foreach (var view in Scene.GetComponentsInChildren<NodeView>())
                if (view.NodeViewModel == nodeViewModel) return view;
            return null;
        }

        public void Dispose()
        {
            UnityEngine.Object.DestroyImmediate(Scene);
            UnityEngine.Object.DestroyImmediate(User.gameObject);
        }
    }
}
