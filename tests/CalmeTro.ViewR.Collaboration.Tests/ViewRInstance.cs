/*
 * Builds one in-process participant of a collaboration session for tests. The constructor binds
 * shared services into a root container and resolves the collaboration view model from it.
 * InstallCollaboration, part of the ICollaborationFactory this object implements and binds, then
 * layers two child containers on top: one holds the fake local-user parts, and the other holds the
 * session's attributes, processes, network, senders and tickables. Start hands ports and role to
 * the view model, and Frame stands in for one frame. Tests read what the participant events
 * delivered from Participants and the three queues, and RunUntil advances several instances
 * together until a condition holds or time runs out.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using CalmeTro.ViewR.Collaboration.Avatar;
using CalmeTro.ViewR.Collaboration.Communication;
using CalmeTro.ViewR.Collaboration.Interfaces;
using CalmeTro.ViewR.Collaboration.Nodes;
using CalmeTro.ViewR.Collaboration.Payloads;
using CalmeTro.ViewR.Collaboration.Processes;
using CalmeTro.ViewR.Collaboration.Processes.TCP;
using CalmeTro.ViewR.Collaboration.Sender;
using CalmeTro.ViewR.Collaboration.TCP;
using CalmeTro.ViewR.Collaboration.Truthtables;
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.ViewR.Common.User;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.Unity.Common.ViewModel;
using CalmeTro.ViewR.ViewModel;
using CalmeTro.ViewR.ViewModel.Components;
using CalmeTro.ViewR.ViewModel.Components.Builder;
using Zenject;

namespace CalmeTro.ViewR.Collaboration.Tests
{
    /// <summary>
    /// One ViewR instance: the services 073 binds, 031's CollaborationFactory (local-user bindings in
    /// a sub-container) and 031's CollaborationInstaller (the same 028/030 bindings, in the same
    /// order, in the prefab's container), with the Unity parts replaced by the fakes. Frame() is one
    /// Unity frame: the container's tickables, then the main-thread queue.
    /// </summary>
    public class ViewRInstance : ICollaborationFactory
    {
        /// <summary>
        /// Root container; both containers built in InstallCollaboration resolve through it, so its
        /// bindings are visible to every collaboration object.
        /// </summary>
        private readonly DiContainer m_Services = new DiContainer();
        /// <summary>
        /// Null until InstallCollaboration runs; Resolve, Nodes and Frame's voice check all go
        /// through it, so they need that call first.
        /// </summary>
        private DiContainer m_Context;
        /// <summary>
        /// Starts empty, so before InstallCollaboration a frame ticks nothing and only pumps the
        /// dispatcher.
        /// </summary>
        private List<ITickable> m_Tickables = new List<ITickable>();
        /// <summary>
        /// Counts Frame calls; it drives the voice packet sent on every fiftieth frame.
        /// </summary>
        private int m_Frame;

        public readonly string Name;
        /// <summary>
        /// Bound as the UI-thread dispatcher and given to the highlight changer; its queued work
        /// runs only when Frame or a test pumps it.
        /// </summary>
        public readonly FrameDispatcher Dispatcher = new FrameDispatcher();
        public readonly Application Application = new Application();
        public readonly SceneViewModel SceneViewModel;
        public readonly FakeUser HmdUser = new FakeUser("hmd");
        public readonly FakeUser CollaborationUser = new FakeUser("collaboration");
        public readonly FakeCamera Camera = new FakeCamera();
        public readonly FakeController ControllerLeft = new FakeController();
        public readonly FakeController ControllerRight = new FakeController();
        public readonly FakeViewport Viewport = new FakeViewport();
        public readonly FakeCutplane Cutplane = new FakeCutplane();
        public readonly FakeAvatarRepresenter Avatar = new FakeAvatarRepresenter();

        // What the participant events (031's ParticipantHandler) delivered, as seen on this instance.
        public volatile DissonanceLookUp Participants = new DissonanceLookUp();
        /// <summary>
        /// Concurrent queues, so a test can read them while the event handlers in WatchParticipants
        /// enqueue.
        /// </summary>
        public readonly ConcurrentQueue<AvatarPayload> AvatarMoves = new ConcurrentQueue<AvatarPayload>();
        public readonly ConcurrentQueue<ViewportPayload> ViewportMoves = new ConcurrentQueue<ViewportPayload>();
        public readonly ConcurrentQueue<HighlightPayload> Highlights = new ConcurrentQueue<HighlightPayload>();

        /// <summary>
        /// Set inside InstallBindings, right after the network bindings; null before
        /// InstallCollaboration.
        /// </summary>
        public ICollaborationClient CollaborationClient { get; private set; }
        public ICollaborationServer CollaborationServer { get; private set; }
        public IAvatarRepresenter AvatarRepresenter { get; private set; }
        public ICollaborationViewModel ViewModel { get; }

        public ViewRInstance(string name)
        {
            Name = name;
            var locator = new NodeViewModelLocator();
            var components = new ComponentViewModelFactory(new IComponentViewModelBuilder[] { new MeshComponentViewModelBuilder() });
            // The scene view model builds node view models with a builder that gets only the mesh
            // component builder.
            SceneViewModel = new SceneViewModel(Application, new NodeViewModelBuilderFactory(new NodeViewModelBuilder(components, locator)));
            // Every participant has the same model loaded.
            var assembly = new Node { Name = "assembly", ID = "assembly" };
            assembly.Children.Add(new Node { Name = "part", ID = "part" });
            // The node goes into the application's active scene, the same application later bound
            // for the collaboration code.
            Application.GetActiveScene().AddNode(assembly);

            // 073 ServicesInstaller's part.
            m_Services.Bind<IUIThreadDispatcher>().FromInstance(Dispatcher);
            m_Services.Bind<IApplication>().FromInstance(Application);
            m_Services.BindInterfacesAndSelfTo<SceneViewModel>().FromInstance(SceneViewModel);
            m_Services.Bind<IAvatarFile>().FromInstance(new FakeAvatarFile());
            // Binding this object lets the view model resolved below reach back to
            // InstallCollaboration through the factory interface.
            m_Services.Bind<ICollaborationFactory>().FromInstance(this);
            m_Services.Bind<ICollaborationViewModel>().To<CollaborationViewModel>().AsSingle();
            // The view model exists from construction on, before any collaboration container.
            ViewModel = m_Services.Resolve<ICollaborationViewModel>();
        }

        /// <summary>
        /// Resolving from the innermost container also finds the local-user and service bindings,
        /// since Zenject child containers fall back to their parents.
        /// </summary>
        public T Resolve<T>() => m_Context.Resolve<T>();

        /// <summary>
        /// The dictionary is bound AsSingle, so every call returns the same instance the highlight
        /// changer and the node processes share.
        /// </summary>
        public Dictionary<string, NodeViewModel> Nodes => m_Context.Resolve<Dictionary<string, NodeViewModel>>();

        /// <summary>Sets the ports and the role the way 018's CollaborationServiceExecutor does.</summary>
        public void Start(CollaborationViewModel.Type role, int clientPort, int serverPort, string serverIP = "127.0.0.1")
        {
            ViewModel.StandardPortClient = clientPort;
            ViewModel.StandardPortServer = serverPort;
            ViewModel.ConnectionIPAdress = serverIP;
            ViewModel.ConnectionPort = serverPort;
            // Role is set last, so the ports and address are already in place when the role
            // changes.
            ViewModel.Role = role;
        }

        public void Frame()
        {
            // Tickables run before the pump, so work they post to the dispatcher runs in the same
            // frame.
            foreach (var tickable in m_Tickables)
                tickable.Tick();
            Dispatcher.Pump();
            // Dissonance's client speaks now and then; its first packets name the player.
            if (++m_Frame % 50 == 0 && CollaborationClient.ConnectionAlive)
                m_Context.Resolve<VoiceChatSender>().SendVoicePackageClient(new ArraySegment<byte>(Encoding.UTF8.GetBytes(Name)));
        }

        public void InstallCollaboration()
        {
            // 031 CollaborationFactory.InstallGameObjects: the local user's parts, in a sub-container.
            var sub = m_Services.CreateSubContainer();
            // AsCached with an id: each local-user part resolves as one instance under its own id.
            sub.Bind<IUser>().WithId(CollaborationInstallerID.LocalUser).FromInstance(HmdUser).AsCached();
            sub.Bind<IUser>().WithId(CollaborationInstallerID.CollaborationUser).FromInstance(CollaborationUser).AsCached();
            sub.Bind<IControllerInterface>().WithId(CollaborationInstallerID.LocalControllerInterfaceLeft).FromInstance(ControllerLeft).AsCached();
            sub.Bind<IControllerInterface>().WithId(CollaborationInstallerID.LocalControllerInterfaceRight).FromInstance(ControllerRight).AsCached();
            sub.Bind<IViewportInterface>().WithId(CollaborationInstallerID.LocalViewportInterface).FromInstance(Viewport).AsCached();

            // The collaboration prefab's own container, filled by 031 CollaborationInstaller.
            m_Context = sub.CreateSubContainer();
            // Bindings go in first, then ResolveRoots creates the NonLazy ones; the tickables,
            // participants and voice receivers are resolved only after that.
            InstallBindings(m_Context);
            m_Context.ResolveRoots();
            // Distinct keeps an instance bound to ITickable more than once from being ticked twice
            // per frame.
            m_Tickables = m_Context.ResolveAll<ITickable>().Distinct().ToList();
            // Needs m_Context already set, since WatchParticipants reads Nodes and the highlight
            // setter from it.
            WatchParticipants(m_Context.Resolve<ICollaborationParticipants>());
            StandInForDissonanceServer();
        }

        // 031 CollaborationInstaller.InstallBindings, step by step.
        private void InstallBindings(DiContainer container)
        {
            // InstallAttributes
            container.Bind<FlagCarrier>().AsSingle();
            container.Bind<Dictionary<string, NodeViewModel>>().AsSingle();
            container.Bind<HashSet<string>>().AsSingle();
            container.Bind<INodeChangedListener>().To<NodeChangedListener>().AsSingle();
            // AsCached, not AsSingle: the setter resolves as one instance from this binding, which
            // WatchParticipants reuses for its changer.
            container.Bind<INodeHighlightSetter>().To<NodeHighlightSetter>().AsCached();
            container.Bind<TruthtableNodes>().AsSingle();
            container.Bind<TruthtableCutplane>().AsSingle();
            container.Bind<TruthtableAvatarContainer>().AsSingle();
            container.Bind<ICutplaneData>().FromInstance(Cutplane).AsSingle();
            container.Bind<ICollaborationParticipants>().To<CollaborationParticipants>().AsSingle();
            container.Bind<DissonanceLookUp>().AsSingle();
            // Two separate receivers: the client one goes to the client's voice process, the
            // server one to the server's voice process and, through VoiceChatReceivers, to
            // StandInForDissonanceServer.
            var voiceClient = new VoiceChatPackageReceiver();
            var voiceServer = new VoiceChatPackageReceiver();
            container.Bind<VoiceChatReceivers>().FromInstance(new VoiceChatReceivers(voiceClient, voiceServer)).AsSingle().NonLazy();
            // The fake is bound to all its interfaces, so the IAvatarRepresenter resolved next is
            // that same Avatar object.
            container.BindInterfacesTo<FakeAvatarRepresenter>().FromInstance(Avatar).AsSingle().NonLazy();
            AvatarRepresenter = container.Resolve<IAvatarRepresenter>();
            container.Bind<IAvatarContainerRequests>().To<AvatarContainerRequests>().AsSingle().NonLazy();

            // InstallClientProcesses
            container.Bind<ICollaborationClientProcess>().To<ProcessPingPeersEcho>().AsCached().WithArguments("PingPeersEcho").NonLazy();
            container.Bind<ICollaborationClientProcess>().To<ProcessRequestAllNodes>().AsCached().WithArguments("RequestAllNodes").NonLazy();
            container.Bind<ICollaborationClientProcess>().To<ProcessRequestCutplane>().AsCached().WithArguments("RequestCutplane").NonLazy();
            container.Bind<ICollaborationClientProcess>().To<ProcessRequestDissonanceLookup>().AsCached().WithArguments("RequestDissonanceLookup").NonLazy();
            container.Bind<ICollaborationClientProcess>().To<ProcessRequestParticipants>().AsCached().WithArguments("RequestParticipants").NonLazy();
            container.Bind<ICollaborationClientProcess>().To<ProcessSendVoiceChatPackage>().AsCached().WithArguments("SendVoiceChatPackage", voiceClient).NonLazy();
            container.Bind<ICollaborationClientProcess>().To<ProcessUpdateActiveItem>().AsCached().WithArguments("UpdateActiveItem").NonLazy();
            container.Bind<ICollaborationClientProcess>().To<ProcessUpdateAvatar>().AsCached().WithArguments("UpdateAvatar").NonLazy();
            container.Bind<ICollaborationClientProcess>().To<ProcessUpdateCutplane>().AsCached().WithArguments("UpdateCutplane").NonLazy();
            container.Bind<ICollaborationClientProcess>().To<ProcessUpdateHighlight>().AsCached().WithArguments("UpdateHighlight").NonLazy();
            container.Bind<ICollaborationClientProcess>().To<ProcessUpdateNodes>().AsCached().WithArguments("UpdateNodes").NonLazy();
            container.Bind<ICollaborationClientProcess>().To<ProcessUpdateViewport>().AsCached().WithArguments("UpdateViewport").NonLazy();

            // InstallServerProcesses
            container.Bind<ICollaborationServerProcess>().To<ProcessPingPeers>().AsCached().WithArguments("PingPeers").NonLazy();
            container.Bind<ICollaborationServerProcess>().To<ProcessRequestAvatarContainer>().AsCached().WithArguments("RequestAvatarContainer").NonLazy();
            container.Bind<ICollaborationServerProcess>().To<ProcessReturnAllNodes>().AsCached().WithArguments("ReturnAllNodes").NonLazy();
            container.Bind<ICollaborationServerProcess>().To<ProcessReturnCutplane>().AsCached().WithArguments("ReturnCutplane").NonLazy();
            container.Bind<ICollaborationServerProcess>().To<ProcessReturnDissonanceLookUp>().AsCached().WithArguments("ReturnDissonanceLookUp").NonLazy();
            container.Bind<ICollaborationServerProcess>().To<ProcessReturnParticipants>().AsCached().WithArguments("ReturnParticipants").NonLazy();
            container.Bind<ICollaborationServerProcess>().To<ProcessSendActiveItem>().AsCached().WithArguments("SendNewActiveItem").NonLazy();
            container.Bind<ICollaborationServerProcess>().To<ProcessSendAvatar>().AsCached().WithArguments("SendAvatar").NonLazy();
            container.Bind<ICollaborationServerProcess>().To<ProcessSendCutplane>().AsCached().WithArguments("SendCutplane").NonLazy();
            container.Bind<ICollaborationServerProcess>().To<ProcessSendHighlights>().AsCached().WithArguments("SendHighlights").NonLazy();
            container.Bind<ICollaborationServerProcess>().To<ProcessSendNodes>().AsCached().WithArguments("SendNodes").NonLazy();
            container.Bind<ICollaborationServerProcess>().To<ProcessSendViewport>().AsCached().WithArguments("SendViewport").NonLazy();
            container.Bind<ICollaborationServerProcess>().To<ProcessSendVoiceChatPackage>().AsCached().WithArguments("SendVoiceChatPackage", voiceServer).NonLazy();

            // InstallTcpProcesses
            container.Bind<ITcpProcess>().To<TcpProcessRegisterAvatarContainer>().AsSingle().WithArguments("RegisterAvatarContainer").NonLazy();
            container.Bind<ITcpProcess>().To<TcpProcessUpdateAvatarContainer>().AsSingle().WithArguments("UpdateAvatarContainer").NonLazy();
            // The two TcpReceiver instances differ only by id; they are resolved right away so
            // each can be handed to its own receive process below.
            container.Bind<ITcpReceiver>().WithId(CollaborationInstallerID.TCP_RECEIVERCLIENT).To<TcpReceiver>().AsCached().NonLazy();
            container.Bind<ITcpReceiver>().WithId(CollaborationInstallerID.TCP_RECEIVERSERVER).To<TcpReceiver>().AsCached().NonLazy();
            var tcpReceiverClient = container.ResolveId<ITcpReceiver>(CollaborationInstallerID.TCP_RECEIVERCLIENT);
            var tcpReceiverServer = container.ResolveId<ITcpReceiver>(CollaborationInstallerID.TCP_RECEIVERSERVER);
            container.Bind<ICollaborationClientProcess>().To<ProcessTcpSend>().AsCached().WithArguments("TcpSend").NonLazy();
            container.Bind<ICollaborationServerProcess>().To<ProcessTcpSend>().AsCached().WithArguments("TcpSend").NonLazy();
            container.Bind<ICollaborationClientProcess>().To<ProcessTcpReceive>().AsCached().WithArguments("TcpReceive", tcpReceiverClient);
            container.Bind<ICollaborationServerProcess>().To<ProcessTcpReceive>().AsCached().WithArguments("TcpReceive", tcpReceiverServer);

            // InstallNetwork
            container.BindInterfacesTo<CollaborationClient>().AsSingle().NonLazy();
            container.Bind<ICollaborationServer>().To<CollaborationServer>().AsSingle().NonLazy();
            // Resolved right after binding, so the public client and server properties are set
            // before the senders are bound.
            CollaborationClient = container.Resolve<ICollaborationClient>();
            CollaborationServer = container.Resolve<ICollaborationServer>();
            container.Bind<IPayloadForwarder>().To<PayloadForwarder>().AsSingle().NonLazy();

            // InstallSenders (031's CameraInterface and SelectionSender are Unity parts)
            container.Bind<ICollaborationSenderExecutor>().To<CollaborationSenderExecutor>().AsSingle();
            container.Bind<ICameraInterface>().FromInstance(Camera).AsCached().NonLazy();
            container.Bind<ICollaborationSender>().To<AvatarSender>().AsCached().NonLazy();
            container.Bind<ICollaborationSender>().To<AvatarContainerRequestHandler>().AsCached().NonLazy();
            container.Bind<ICollaborationSender>().To<AvatarContainerSender>().AsCached().NonLazy();
            container.Bind<ICollaborationSender>().To<NodeSender>().AsCached().NonLazy();
            container.Bind<ICollaborationSender>().To<PingSender>().AsCached().NonLazy();
            // Also bound to its own type so Frame can resolve VoiceChatSender directly to send the
            // name packet.
            container.BindInterfacesAndSelfTo<VoiceChatSender>().AsCached().NonLazy();
            container.Bind<ICollaborationSender>().To<CutplaneSender>().AsCached().NonLazy();
            container.Bind<ICollaborationSender>().To<ViewportSender>().AsCached().NonLazy();

            // InstallHandler (031's ParticipantHandler is a Unity part; WatchParticipants stands in)
            container.Bind<ITickable>().To<CollaborationSenderCollection>().AsSingle().NonLazy();
        }

        // What 031's ParticipantHandler hooks up: the remote highlights through 028's
        // NodeHighlightChanger; avatars and viewports are recorded instead of moved.
        private void WatchParticipants(ICollaborationParticipants participants)
        {
            // The changer shares the container's node dictionary and highlight setter, and posts
            // through Dispatcher, so highlights apply on the next pump.
            var highlighter = new NodeHighlightChanger(Nodes, m_Context.Resolve<INodeHighlightSetter>(), Dispatcher);
            // Handlers of one event run in subscription order, so the changer sees each highlight
            // payload before it is recorded in Highlights.
            participants.OnHighlightChanged += highlighter.ChangeHighlights;
            // Each delivered lookup replaces the field; volatile lets a test on another thread see
            // the latest one.
            participants.OnParticipantsChanged += (s, lookup) => Participants = lookup;
            participants.OnAvatarMoved += (s, p) => AvatarMoves.Enqueue(p);
            participants.OnViewportMoved += (s, p) => ViewportMoves.Enqueue(p);
            participants.OnHighlightChanged += (s, p) => Highlights.Enqueue(p);
        }

        // Dissonance's server side (not part of this code base) is what fills the server's
        // DissonanceLookUp: it learns each peer's player name from the voice packets that reach the
        // server through SendVoiceChatPackage, and forgets peers that are no longer connected.
        private void StandInForDissonanceServer()
        {
            // The container's singleton lookup, the one instance every DissonanceLookUp resolution
            // in this container gets.
            var lookup = m_Context.Resolve<DissonanceLookUp>();
            var server = CollaborationServer;
            m_Context.Resolve<VoiceChatReceivers>().VoiceChatPackageReceiverServer.OnPackageReceived += (s, packet) =>
            {
                // The packet's second item is the sending peer's network id. Example: a peer with
                // id 3 that sends the bytes of "guest" gets lookup[3] = "guest".
                lookup[packet.Item2] = Encoding.UTF8.GetString(packet.Item1.Array, packet.Item1.Offset, packet.Item1.Count);
                var connected = server.GetConnectedIDs();
                // ToList copies the stale keys first, so the lookup is not changed while it is
                // being enumerated. Peers are dropped only when some later packet arrives.
                foreach (var id in lookup.Keys.Where(id => !connected.Contains(id)).ToList())
                    lookup.Remove(id);
            };
        }

        /// <summary>The network id under which the server knows the instance with this player name.</summary>
        public int IdOf(string name) => Participants.FirstOrDefault(p => p.Value == name).Key;

        /// <summary>
        /// Leaves the session by setting the role back to None on the view model.
        /// </summary>
        public void Stop() => ViewModel.Role = CollaborationViewModel.Type.None;

        /// <summary>Runs frames of all instances (about 1 ms apart) until the condition holds or the time is up.</summary>
        public static bool RunUntil(Func<bool> condition, params ViewRInstance[] instances) => RunUntil(condition, 15, instances);

        /// <summary>
        /// Returns false on timeout instead of throwing. The default overload waits up to 15
        /// seconds.
        /// </summary>
        public static bool RunUntil(Func<bool> condition, double seconds, params ViewRInstance[] instances)
        {
            // The deadline is taken once in UTC.
            var end = DateTime.UtcNow.AddSeconds(seconds);
            while (DateTime.UtcNow < end)
            {
                // Each round frames every instance in the given order, then checks the condition,
                // so at least one round of frames runs even if the condition already holds.
                foreach (var instance in instances)
                    instance.Frame();
                if (condition())
                    return true;
                // The 1 ms sleep keeps the rounds about a millisecond apart.
                Thread.Sleep(1);
            }
            return false;
        }
    }
}
