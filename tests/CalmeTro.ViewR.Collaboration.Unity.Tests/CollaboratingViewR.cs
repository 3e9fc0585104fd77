using System;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using CalmeTro.IndependentViewport.Camera;
using CalmeTro.ViewR.Collaboration.Avatar;
using CalmeTro.ViewR.Collaboration.Communication;
using CalmeTro.ViewR.Collaboration.Sender;
using CalmeTro.ViewR.Collaboration.Truthtables;
using CalmeTro.ViewR.Collaboration.Unity.AvatarLoader;
using CalmeTro.ViewR.Common.Devices;
using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.Data;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.Unity.Common;
using CalmeTro.ViewR.Unity.Common.Selection;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.UI.Geometry;
using CalmeTro.ViewR.Unity.UI.Immersive;
using CalmeTro.ViewR.Unity.UI.User;
using CalmeTro.ViewR.Unity.View.Tests;
using CalmeTro.ViewR.Unity.VR;
using CalmeTro.ViewR.Unity.VR.HmdConfiguration;
using CalmeTro.ViewR.Unity.VR.PointerTool;
using CalmeTro.Unity.BaseEngine.Adapters;
using UnityEngine;
using Zenject;
using ViewRMesh = CalmeTro.ViewR.Data.Geometry.Mesh;
using ViewRMaterial = CalmeTro.ViewR.Data.Geometry.Material;
using ViewRVector3 = CalmeTro.ViewR.Data.Geometry.Vector3;

namespace CalmeTro.ViewR.Collaboration.Unity.Tests
{
    /// <summary>
    /// One ViewR with a model loaded: the main scene's graph (MainScene of the scene view's tests),
    /// the HMD user's rig with its head camera, feet and two hand controllers (pointer and presenter),
    /// the cut plane, the independent camera, the HMD model, and the collaboration part of 073's
    /// ServicesInstaller: 031's CollaborationFactory over those objects and the viewport and
    /// collaboration prefabs (a GameObjectContext with 031's CollaborationInstaller; child 0 holds the
    /// remote viewports, child 1 is the local avatar), CollaborationViewModel and the avatar chain.
    /// Dissonance, the voice chat, is not in this code base; its part is played here: every player's
    /// client speaks its name now and then, the server learns the player names from that (its
    /// DissonanceLookUp) and relays it to the other players, and each client shows a remote
    /// speaker's avatar under the collaboration object, named with the player's name as the second
    /// word.
    /// </summary>
    public sealed class CollaboratingViewR : IDisposable
    {
        // The hand controllers of the device layer (no concrete one is in the project), and each
        // hand's immersive menu (074's menu view, reduced to what the presenter switches).
        private class HandController : ControllerModelBase
        {
            public override void HapticPulse(float duration, float frequency, float amplitutde) { }
            protected override void Update() { }
        }

        private class Menu : MonoBehaviour, IImmersiveMenu
        {
            public bool IsEnabled { get; set; }
        }

        // What the player ships: the feet's shoes bundle, the users' settings in the config bundle,
        // the teleport marker.
        static CollaboratingViewR()
        {
            RuntimeHelpers.RunClassConstructor(typeof(MainScene).TypeHandle);
            AssetBundle.Register(Path.Combine(UnityEngine.Application.streamingAssetsPath, "AssetBundles", "shoes.default"), new AssetBundle("shoes").Add("DefaultShoes", Engine.CreatePrefab("DefaultShoes")));
            AssetBundleProvider.GetAssetBundle("config").Add(UserConfig.UserConfigName, ScriptableObject.CreateInstance<UserConfig>());
            Resources.Add("Prefabs/TeleportLocation", Engine.CreatePrefab("TeleportLocation"));
        }

        public readonly string Name;
        public readonly MainScene Main;
        public readonly ViewRUser User;
        public readonly GameObject Head;
        public readonly ICollaborationViewModel ViewModel;
        private readonly GameObject m_Objects;
        private readonly GameObject m_AvatarPrefab;
        private int m_Frame;

        public CollaboratingViewR(string name)
        {
            Name = name;
            Main = new MainScene();
            m_Objects = new GameObject(name);
            var c = Main.Container;
            AddModel(Main.Application.GetActiveScene());

            // MainInstaller's input, pointer system and HMD configuration; the HMD user with its head.
            c.Bind<CalmeTro.BaseEngine.Interfaces.IInput>().To<InputAdapter>().AsSingle().NonLazy();
            c.Bind<IScenePointer>().FromInstance(new ScenePointer(null, 0, 0));
            c.Bind<IPointerTool>().To<SinglePointerTool>().AsSingle();
            c.Bind<IVRPointerEventSystem>().To<PointerEventSystem>().AsSingle();
            c.Bind<HmdConfig>().FromInstance(new HmdConfig());
            User = Create("HMDUser", m_Objects).AddComponent<ViewRUser>();
            Head = Create("Camera", User.gameObject);
            User.UserHead = Head;
            User.Selector = new Selector(new SelectionData { SelectorColors = new SelectorColors() }, new InputAdapter());
            User.Initialize();
            var feet = User.gameObject.AddComponent<UserFeetControl>();
            feet.m_CameraRig = User.gameObject;
            feet.m_animationCurve = new AnimationCurve();
            c.Bind<ViewRUser>().WithId("HMDUser").FromInstance(User);
            var left = Hand("ControllerLeft", DeviceIdentifier.Left, c);
            var right = Hand("ControllerRight", DeviceIdentifier.RightHand, c);
            c.InjectGameObject(User.gameObject);

            var cutplane = Create("Cutplane", m_Objects);
            Create("Plane", cutplane).AddComponent<MeshRenderer>();
            cutplane.AddComponent<Cutplane>();
            var independentCamera = Create("IndependentCamera", m_Objects);
            var cameras = Create("Cameras", independentCamera).AddComponent<IndependentCameras>();
            cameras.Cameras = new[] { cameras.gameObject.AddComponent<Camera>() };
            m_AvatarPrefab = AvatarPrefab();

            // ServicesInstaller's collaboration bindings.
            var factory = new CollaborationFactory(User.gameObject, left, right, Head, cutplane, independentCamera,
                Engine.CreatePrefab("Viewport"), CollaborationPrefab(), Create("HmdModel", m_Objects), c.Resolve<DiContainer>());
            c.Bind<ICollaborationFactory>().FromInstance(factory).AsSingle();
            c.Bind<ICollaborationViewModel>().To<CollaborationViewModel>().AsSingle();
            c.Bind<IAvatarFile>().To<AvatarFile>().AsSingle().NonLazy();
            c.Bind<ITextureLoader>().To<TextureLoader>().AsSingle().NonLazy();
            c.Bind<IModelLoader>().To<ModelLoader>().AsSingle().NonLazy();
            c.Bind<IBlendshapeLoader>().To<BlendshapeLoader>().AsSingle().NonLazy();
            c.Bind<IAvatarImporter>().To<AvatarImporter>().AsSingle().NonLazy();
            c.Bind<IAvatarLoader>().To<AvatarLoader.AvatarLoader>().AsSingle().NonLazy();
            c.ResolveRoots();
            ViewModel = c.Resolve<ICollaborationViewModel>();
            Engine.RunFrame(0.02f);
        }

        // Every participant has the same model: an assembly with one triangle part.
        private static void AddModel(IScene scene)
        {
            var mesh = new ViewRMesh
            {
                Vertices = new[] { new ViewRVector3(0, 0, 0), new ViewRVector3(1, 0, 0), new ViewRVector3(0, 1, 0) }.ToList(),
                Triangles = new[] { new[] { 0u, 1u, 2u }.ToList() }.ToList(),
                Materials = new[] { new ViewRMaterial { Name = "Grey", Color = new Data.Geometry.Color(0.5f, 0.5f, 0.5f), Opacity = 1 } }.ToList()
            };
            var assembly = new Node { Name = "assembly", ID = "assembly" };
            var part = new Node { Name = "part", ID = "part" };
            part.Components.Add(new MeshComponent(mesh));
            assembly.Children.Add(part);
            scene.AddNode(assembly);
        }

        private GameObject Hand(string name, DeviceIdentifier device, DiContainer c)
        {
            var hand = Create(name, User.gameObject);
            var controller = hand.AddComponent<HandController>();
            controller.Identifier = device;
            c.Bind<IController>().FromInstance(controller);
            var pointer = hand.AddComponent<VRPointer>();
            var ray = Engine.CreatePrefab("Ray");
            ray.AddComponent<MeshRenderer>();
            SetField(pointer, "m_RayPrefab", ray);
            SetField(pointer, "m_vrPointerMat", new Material((Shader)null));
            var presenter = hand.AddComponent<ControllerPresenter>();
            SetField(presenter, "controllerModel", Create("Model", hand));
            SetField(presenter, "vrPointer", pointer);
            SetField(presenter, "m_deviceIdentifier", device);
            Create("Menu", hand).AddComponent<Menu>();
            return hand;
        }

        // The collaboration prefab: its installer in a GameObjectContext, the remote viewports' root
        // and the local avatar.
        private GameObject CollaborationPrefab()
        {
            var prefab = Engine.CreatePrefab("Collaboration");
            var context = prefab.AddComponent<GameObjectContext>();
            context.Installers = new MonoInstaller[] { prefab.AddComponent<CollaborationInstaller>() };
            Create("Viewports", prefab);
            MakeAvatar(Create("LocalAvatar", prefab));
            return prefab;
        }

        // What Dissonance spawns for a remote player.
        private GameObject AvatarPrefab()
        {
            var prefab = Engine.CreatePrefab("Avatar");
            MakeAvatar(prefab);
            return prefab;
        }

        private static void MakeAvatar(GameObject avatar)
        {
            var part = avatar.AddComponent<AvatarPart>();
            part.head = Create("Head", avatar);
            part.feet = Create("Feet", avatar);
            part.handLeft = AvatarHand("HandLeft", avatar);
            part.handRight = AvatarHand("HandRight", avatar);
            part.nameTagViewport = NameTag("NameTagViewport", avatar, part.head);
            part.nameTagHmd = NameTag("NameTagHmd", avatar, part.head);
        }

        // A hand shows its model (child 0), pointer ray (1) and teleport ray (2).
        private static GameObject AvatarHand(string name, GameObject avatar)
        {
            var hand = Create(name, avatar);
            var script = hand.AddComponent<EnableHandScript>();
            script.hand = Create("Hand", hand);
            script.ray = Create("Ray", hand);
            Create("TeleportRay", hand);
            script.controller = Create("Controller", hand);
            return hand;
        }

        private static GameObject NameTag(string name, GameObject avatar, GameObject pivot)
        {
            var tag = Create(name, avatar);
            var position = tag.AddComponent<DisplayNamePositionScript>();
            position.pivot = pivot;
            position.lookAt = pivot.transform;
            Create("Text", tag).AddComponent<MeshRenderer>();
            return tag;
        }

        private static GameObject Create(string name, GameObject parent)
        {
            var go = new GameObject(name);
            go.transform.SetParent(parent.transform, false);
            return go;
        }

        private static void SetField(object target, string name, object value)
        {
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (field != null)
                {
                    field.SetValue(target, value);
                    return;
                }
            }
            throw new ArgumentException("no field " + name);
        }

        /// <summary>The instantiated collaboration object (the local avatar's parent).</summary>
        public GameObject Collaboration => ((AvatarRepresenter)ViewModel.AvatarRepresenter).Avatar.transform.parent.gameObject;

        private DiContainer Context => Collaboration.GetComponent<GameObjectContext>().Container;

        /// <summary>Starts the collaboration as 018's CollaborationServiceExecutor sets it up.</summary>
        public void Start(CollaborationViewModel.Type role, int serverPort, int clientPort)
        {
            ViewModel.StandardPortServer = serverPort;
            ViewModel.StandardPortClient = clientPort;
            ViewModel.ConnectionIPAdress = "127.0.0.1";
            ViewModel.ConnectionPort = serverPort;
            ViewModel.Role = role;
            if (role == CollaborationViewModel.Type.Host)
                StandInForDissonanceServer();
            StandInForDissonanceClient();
        }

        public void Stop() => ViewModel.Role = CollaborationViewModel.Type.None;

        private void StandInForDissonanceServer()
        {
            var lookup = Context.Resolve<DissonanceLookUp>();
            var server = Context.Resolve<ICollaborationServer>();
            var voice = Context.Resolve<VoiceChatSender>();
            Context.Resolve<VoiceChatReceivers>().VoiceChatPackageReceiverServer.OnPackageReceived += (s, packet) =>
            {
                lookup[packet.Item2] = Encoding.UTF8.GetString(packet.Item1.Array, packet.Item1.Offset, packet.Item1.Count);
                foreach (var peer in server.GetConnectedIDs().Where(id => id != packet.Item2))
                    voice.SendVoicePackageServer(packet.Item1, peer);
            };
        }

        private void StandInForDissonanceClient()
        {
            var dispatcher = Context.Resolve<Common.UI.Data.IUIThreadDispatcher>();
            var collaboration = Collaboration;
            Context.Resolve<VoiceChatReceivers>().VoiceChatPackageReceiverClient.OnPackageReceived += (s, packet) =>
            {
                var player = Encoding.UTF8.GetString(packet.Item1.Array, packet.Item1.Offset, packet.Item1.Count);
                dispatcher.Enqueue(() =>
                {
                    if (player == Name || collaboration.transform.Cast<Transform>().Any(t => t.name.Split(' ').ElementAtOrDefault(1) == player))
                        return;
                    var avatar = UnityEngine.Object.Instantiate(m_AvatarPrefab, collaboration.transform);
                    avatar.name = "Avatar " + player + " (remote player)";
                });
            };
        }

        /// <summary>One frame; every 50th, this player's voice client speaks.</summary>
        public void Frame()
        {
            if (++m_Frame % 50 == 0 && ViewModel.Connected)
                Context.Resolve<VoiceChatSender>().SendVoicePackageClient(new ArraySegment<byte>(Encoding.UTF8.GetBytes(Name)));
        }

        /// <summary>Whether this ViewR's collaboration knows the player (by the server's lookup).</summary>
        public bool Knows(string player) => Context.Resolve<ICollaborationParticipants>().Users.Values.Any(u => u.DissonanceId == player);

        /// <summary>The avatar this ViewR shows for another player.</summary>
        public GameObject AvatarOf(string player) =>
            Collaboration.transform.Cast<Transform>().Select(t => t.gameObject).FirstOrDefault(g => g.name.Split(' ').ElementAtOrDefault(1) == player);

        /// <summary>Runs frames (20 ms) of the instances until the condition holds (at most 20 s).</summary>
        public static void RunUntil(Func<bool> condition, string what, params CollaboratingViewR[] instances)
        {
            var watch = System.Diagnostics.Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > 20000) throw new TimeoutException("waiting for " + what);
                foreach (var instance in instances)
                    instance.Frame();
                Engine.RunFrame(0.02f);
                System.Threading.Thread.Sleep(2);
            }
        }

        public void Dispose()
        {
            Stop();
            if (ViewModel.AvatarRepresenter != null)
                UnityEngine.Object.DestroyImmediate(Collaboration);
            UnityEngine.Object.DestroyImmediate(m_Objects);
            Main.Dispose();
        }
    }
}
