using System.Collections.Generic;
using System.IO;
using System.Linq;
using CalmeTro.NetworkServices.General;
using CalmeTro.Networklib;
using CalmeTro.ViewR.Common;
using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.Data;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.Unity.Common;
using CalmeTro.ViewR.Unity.Common.Selection;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.Setup;
using CalmeTro.ViewR.Unity.Setup.Core;
using CalmeTro.ViewR.Unity.View;
using CalmeTro.ViewR.Unity.View.Components;
using CalmeTro.ViewR.Unity.VR;
using CalmeTro.ViewR.Unity.VR.PointerTool;
using CalmeTro.ViewR.ViewModel;
using CalmeTro.ViewR.ViewModel.Components;
using CalmeTro.ViewR.ViewModel.Components.Builder;
using UnityEngine;
using Zenject;
using Mesh = CalmeTro.ViewR.Data.Geometry.Mesh;
using Vector3 = CalmeTro.ViewR.Data.Geometry.Vector3;

namespace CalmeTro.ViewR.IXDEDOR.Disassembly.Tests
{
    /// <summary>
    /// The main scene's container with the bindings 073's installers make that the disassembly
    /// uses, then the disassembly installed as LicenseInstallerMain installs it when the licence
    /// holds "Algoryx(IXDEDOR)".
    /// </summary>
    public class MainScene
    {
        public readonly GameObject Scene = new GameObject("Scene");
        public readonly SceneContext Context;
        public readonly LicenseInstallerMain LicenseInstaller;
        public ViewRUser ViewPortUser { get; private set; }

        /// <summary>
        /// With behindTheLicenceCheck, the disassembly is installed right after LicenseInstallerMain,
        /// as LicenseInstallerMain installs it when the licence holds "Algoryx(IXDEDOR)".
        /// </summary>
        static MainScene()
        {
            // The "config" bundle with CoreData, as the Unity example ships it (ConfigInstaller).
            var coreData = ScriptableObject.CreateInstance<CoreData>();
            coreData.ApplicationType = ApplicationType.DeviceDependentVR;
            AssetBundle.Register(Path.Combine(UnityEngine.Application.streamingAssetsPath, "AssetBundles", "config.default"),
                new AssetBundle("config").Add("CoreData", coreData));
        }

        public MainScene(bool behindTheLicenceCheck)
        {
            CalmeTro.Networklib.Helper.LocalIPAddressOverride = "127.0.0.1";
            var agx = new GameObject("AGXInstaller").AddComponent<AGXInstaller>();
            agx.Floor = new GameObject("Floor");
            var contextObject = new GameObject("SceneContext");
            contextObject.SetActive(false);
            Context = contextObject.AddComponent<SceneContext>();
            var bindings = contextObject.AddComponent<MainSceneBindings>();
            bindings.Scene = this;
            bindings.AGXInstaller = agx;
            LicenseInstaller = contextObject.AddComponent<LicenseInstallerMain>();
            var installers = new List<MonoInstaller> { bindings, LicenseInstaller };
            if (behindTheLicenceCheck)
            {
                installers.Add(contextObject.AddComponent<LicensedPath>());
            }
            Context.Installers = installers;
            contextObject.SetActive(true);
            // The scene runs before anything is loaded.
            Frames(1);
        }

        public DiContainer Container => Context.Container;

        /// <summary>
        /// Adds a loaded assembly: a node with one child per part, each with a small mesh, the
        /// parts one metre apart along the model's x.
        /// </summary>
        public INode[] Load(params string[] parts)
        {
            var assembly = new Node { Name = "assembly" };
            var nodes = parts.Select((name, i) => new Node { Name = name, LocalPosition = new Vector3(i, 0, 0), Parent = assembly }).ToArray();
            foreach (var node in nodes)
            {
                node.Components.Add(new MeshComponent(Box()));
                assembly.Children.Add(node);
            }
            Container.Resolve<IApplication>().GetActiveScene().AddNode(assembly);
            Frames(2);
            return nodes;
        }

        public NodeView ViewOf(INode node)
        {
            return Scene.GetComponentsInChildren<NodeView>().Single(v => v.NodeViewModel.Node == node);
        }

        /// <summary>
        /// Destroys the scene's objects; the main-thread dispatcher stays, as it does in Unity.
        /// </summary>
        public static void Clear()
        {
            foreach (var go in UnityEngine.SceneManagement.SceneManager.GetActiveScene().GetRootGameObjects())
            {
                if (go.GetComponent<UnityMainThreadDispatcher>() == null)
                {
                    Object.DestroyImmediate(go);
                }
            }
        }

        public static void Frames(int count)
        {
            for (var i = 0; i < count; ++i)
            {
                Engine.RunFrame(1f / 60f);
            }
        }

        private static Mesh Box()
        {
            var mesh = new Mesh();
            for (var i = 0; i < 8; ++i)
            {
                mesh.Vertices.Add(new Vector3((i & 1) * 0.2f - 0.1f, (i >> 1 & 1) * 0.2f - 0.1f, (i >> 2 & 1) * 0.2f - 0.1f));
                mesh.Normals.Add(new Vector3(0, 0, 1));
            }
            mesh.Triangles.Add(new List<uint> { 0, 1, 2, 1, 3, 2, 4, 6, 5, 5, 6, 7, 0, 4, 1, 1, 4, 5, 2, 3, 6, 3, 7, 6 });
            return mesh;
        }

        /// <summary>
        /// The bindings 073's installers make for the main scene that the disassembly uses:
        /// MainInstaller's (installing 073's CoreInstaller), ViewModelInstaller's locator,
        /// ComponentBuilderInstaller's mesh builders and factories, ServicesInstaller's network
        /// parts, ViewRUsersInstallerBuilder's viewport user, and the scene's AGXInstaller that
        /// LicenseInstallerMain is given.
        /// </summary>
        /// <summary>
        /// What LicenseInstallerMain does behind its licence check.
        /// </summary>
        public class LicensedPath : MonoInstaller
        {
            [Inject]
            public IAGXInstaller IxdedorInstaller { get; set; }

            public override void InstallBindings()
            {
                IxdedorInstaller.InstallIXDEDOR(Container);
            }
        }

        public class MainSceneBindings : MonoInstaller
        {
            public MainScene Scene;
            public AGXInstaller AGXInstaller;

            public override void InstallBindings()
            {
                var c = Container;
                c.Install<CoreInstaller>();
                c.BindInterfacesAndSelfTo<UnityMainThreadDispatcher>().FromInstance(UnityMainThreadDispatcher.Instance());
                c.BindInterfacesAndSelfTo<Data.Hierarchy.Application>().AsSingle();
                c.BindInterfacesAndSelfTo<SceneViewModel>().AsSingle();
                c.Bind<SceneView>().FromNewComponentOn(Scene.Scene).AsSingle().NonLazy();
                c.Bind<IPointerTool>().To<SinglePointerTool>().AsSingle();
                c.Bind<IVRPointerEventSystem>().To<PointerEventSystem>().AsSingle();
                c.Bind<IZenjectInstantiator>().To<ZenjectInstantiator>().AsSingle();

                c.Bind<INodeViewModelLocator>().To<NodeViewModelLocator>().AsSingle();

                c.Bind<IComponentViewModelBuilder>().To<MeshComponentViewModelBuilder>().AsCached();
                c.Bind<IComponentViewBuilder>().To<MeshComponentViewBuilder>().AsCached();
                c.Bind<IComponentViewModelFactory>().To<ComponentViewModelFactory>().AsSingle();
                c.Bind<IComponentViewFactory>().To<ComponentViewFactory>().AsSingle();

                c.Bind<ConnectionSettings>().FromInstance(new ConnectionSettings { Autostart = false, AutoprocessQueue = false, StandardPort = 31333 }).AsCached();
                c.Bind<INetworkComponent>().To<Server>().AsSingle().NonLazy();
                c.Bind<INetworkProcessRegistrator>().To<NetworkProcessRegistrator>().AsSingle();
                c.Bind<INetworkSender>().To<NetworkSender>().AsSingle();

                // The viewport user as CustomViewRUserFactory makes it.
                var user = new GameObject("ViewPortUser").AddComponent<ViewRUser>();
                user.Selector = new Selector(new SelectionData(), null) { MultiSelectEnabled = true };
                user.Initialize();
                Scene.ViewPortUser = user;
                c.Bind<ViewRUser>().WithId("ViewPortUser").FromInstance(user);

                c.Bind<IAGXInstaller>().FromInstance(AGXInstaller);
            }
        }
    }
}
