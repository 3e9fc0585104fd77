/*
 * Wires the collaboration feature into a Zenject container: shared state, client and server
 * message processes, TCP plumbing, the network client and server, senders and a per-frame handler.
 * InstallBindings runs the install steps in a fixed order, because later steps reuse objects built
 * by earlier ones. The voice-chat receivers are created in InstallAttributes and passed into the
 * client and server processes. The TCP receivers are resolved inside InstallTcpProcesses before
 * being handed to the TCP receive processes. The client, server and avatar representer are
 * resolved during installation and exposed as properties, so code holding the installer can reach
 * them without injection.
 */
using UnityEngine;
using Zenject;

using CalmeTro.ViewR.Collaboration.Avatar;
using CalmeTro.ViewR.Collaboration.Sender;
using CalmeTro.ViewR.Collaboration.Communication;
using CalmeTro.ViewR.Collaboration.Truthtables;
using CalmeTro.ViewR.Collaboration.Interfaces;
using CalmeTro.ViewR.Collaboration.Processes;
using CalmeTro.ViewR.Collaboration.Processes.TCP;

using System.Collections.Generic;
using CalmeTro.ViewR.ViewModel;
using CalmeTro.ViewR.Collaboration.TCP;
using CalmeTro.ViewR.Collaboration.Nodes;

namespace CalmeTro.ViewR.Collaboration.Unity
{
    public class CollaborationInstaller : MonoInstaller
    {
        /// <summary>
        /// Two separate receiver instances of the same type, one for the client side and one for
        /// the server side. They are passed explicitly through WithArguments rather than bound, so
        /// each side's ProcessSendVoiceChatPackage gets its own receiver.
        /// </summary>
        private VoiceChatPackageReceiver m_VoiceChatPackageReceiverClient;
        private VoiceChatPackageReceiver m_VoiceChatPackageReceiverServer;
        private VoiceChatReceivers m_VoiceChatReceivers;

        /// <summary>
        /// Set during InstallBindings when the container resolves the instances, and null before
        /// that has run.
        /// </summary>
        public ICollaborationClient CollaborationClient { get; private set; }
        public ICollaborationServer CollaborationServer { get; private set; }
        public IAvatarRepresenter AvatarRepresenter { get; private set; }
        
        /// <summary>
        /// InstallAttributes must run before the two process installers, because it creates the
        /// voice-chat receivers they pass on. Running it later would hand null to
        /// ProcessSendVoiceChatPackage.
        /// </summary>
        public override void InstallBindings()
        {
            InstallAttributes();

            InstallClientProcesses();
            InstallServerProcesses();
            InstallTcpProcesses();

            InstallNetwork();
            InstallSenders();
            InstallHandler();
        }

        private void InstallAttributes()
        {
            // Binds the installer's own GameObject under the AVATARCONTAINER id, so only
            // injections that ask for a GameObject with that id receive it.
            Container.Bind<GameObject>().WithId(CollaborationInstallerID.AVATARCONTAINER).FromInstance(gameObject).AsCached();

            Container.Bind<FlagCarrier>().AsSingle();
            // AsSingle makes this dictionary and the hash set below one shared instance for every
            // consumer that injects these exact generic types.
            Container.Bind<Dictionary<string, NodeViewModel>>().AsSingle();
            Container.Bind<HashSet<string>>().AsSingle();

            Container.Bind<INodeChangedListener>().To<NodeChangedListener>().AsSingle();
            Container.Bind<INodeHighlightSetter>().To<NodeHighlightSetter>().AsCached();

            Container.Bind<TruthtableNodes>().AsSingle();
            Container.Bind<TruthtableCutplane>().AsSingle();
            Container.Bind<TruthtableAvatarContainer>().AsSingle();
            Container.Bind<ICutplaneData>().To<CutplaneData>().AsSingle();
            Container.Bind<ICollaborationParticipants>().To<CollaborationParticipants>().AsSingle();
            Container.Bind<DissonanceLookUp>().AsSingle();

            // Two receiver instances are built here, and VoiceChatReceivers bundles both so other
            // consumers can reach the client and server sides through one injected object.
            m_VoiceChatPackageReceiverClient = new VoiceChatPackageReceiver();
            m_VoiceChatPackageReceiverServer = new VoiceChatPackageReceiver();
            m_VoiceChatReceivers = new VoiceChatReceivers(
                m_VoiceChatPackageReceiverClient,
                m_VoiceChatPackageReceiverServer
                );
            Container.Bind<VoiceChatReceivers>().FromInstance(m_VoiceChatReceivers).AsSingle().NonLazy();

            // BindInterfacesTo registers every interface AvatarRepresenter implements against a
            // single instance. Resolving IAvatarRepresenter therefore returns that same object.
            Container.BindInterfacesTo<AvatarRepresenter>().AsSingle().NonLazy();
            AvatarRepresenter = Container.Resolve<IAvatarRepresenter>();

            Container.Bind<IAvatarContainerRequests>().To<AvatarContainerRequests>().AsSingle().NonLazy();
        }

        private void InstallClientProcesses()
        {
            // Each process gets a distinct name string through WithArguments, and AsCached gives
            // one instance per binding. A consumer injecting a list of ICollaborationClientProcess
            // receives one entry per binding: 12 here plus TcpSend and TcpReceive, 14 in total.
            Container.Bind<ICollaborationClientProcess>().To<ProcessPingPeersEcho>().AsCached().WithArguments("PingPeersEcho").NonLazy();
            Container.Bind<ICollaborationClientProcess>().To<ProcessRequestAllNodes>().AsCached().WithArguments("RequestAllNodes").NonLazy();
            Container.Bind<ICollaborationClientProcess>().To<ProcessRequestCutplane>().AsCached().WithArguments("RequestCutplane").NonLazy();
            Container.Bind<ICollaborationClientProcess>().To<ProcessRequestDissonanceLookup>().AsCached().WithArguments("RequestDissonanceLookup").NonLazy();
            Container.Bind<ICollaborationClientProcess>().To<ProcessRequestParticipants>().AsCached().WithArguments("RequestParticipants").NonLazy();
            // The same process class is also bound on the server side, but here it receives the
            // client-side receiver.
            Container.Bind<ICollaborationClientProcess>().To<ProcessSendVoiceChatPackage>().AsCached().WithArguments("SendVoiceChatPackage", m_VoiceChatPackageReceiverClient).NonLazy();
            Container.Bind<ICollaborationClientProcess>().To<ProcessUpdateActiveItem>().AsCached().WithArguments("UpdateActiveItem").NonLazy();
            Container.Bind<ICollaborationClientProcess>().To<ProcessUpdateAvatar>().AsCached().WithArguments("UpdateAvatar").NonLazy();
            Container.Bind<ICollaborationClientProcess>().To<ProcessUpdateCutplane>().AsCached().WithArguments("UpdateCutplane").NonLazy();
            Container.Bind<ICollaborationClientProcess>().To<ProcessUpdateHighlight>().AsCached().WithArguments("UpdateHighlight").NonLazy();
            Container.Bind<ICollaborationClientProcess>().To<ProcessUpdateNodes>().AsCached().WithArguments("UpdateNodes").NonLazy();
            Container.Bind<ICollaborationClientProcess>().To<ProcessUpdateViewport>().AsCached().WithArguments("UpdateViewport").NonLazy();
        }

        private void InstallServerProcesses()
        {
            // Server counterparts of the client processes: 13 bindings here plus the TcpSend and
            // TcpReceive bindings, 15 in total.
            Container.Bind<ICollaborationServerProcess>().To<ProcessPingPeers>().AsCached().WithArguments("PingPeers").NonLazy();
            Container.Bind<ICollaborationServerProcess>().To<ProcessRequestAvatarContainer>().AsCached().WithArguments("RequestAvatarContainer").NonLazy();
            Container.Bind<ICollaborationServerProcess>().To<ProcessReturnAllNodes>().AsCached().WithArguments("ReturnAllNodes").NonLazy();
            Container.Bind<ICollaborationServerProcess>().To<ProcessReturnCutplane>().AsCached().WithArguments("ReturnCutplane").NonLazy();
            Container.Bind<ICollaborationServerProcess>().To<ProcessReturnDissonanceLookUp>().AsCached().WithArguments("ReturnDissonanceLookUp").NonLazy();
            Container.Bind<ICollaborationServerProcess>().To<ProcessReturnParticipants>().AsCached().WithArguments("ReturnParticipants").NonLazy();
            Container.Bind<ICollaborationServerProcess>().To<ProcessSendActiveItem>().AsCached().WithArguments("SendNewActiveItem").NonLazy();
            Container.Bind<ICollaborationServerProcess>().To<ProcessSendAvatar>().AsCached().WithArguments("SendAvatar").NonLazy();
            Container.Bind<ICollaborationServerProcess>().To<ProcessSendCutplane>().AsCached().WithArguments("SendCutplane").NonLazy();
            Container.Bind<ICollaborationServerProcess>().To<ProcessSendHighlights>().AsCached().WithArguments("SendHighlights").NonLazy();
            Container.Bind<ICollaborationServerProcess>().To<ProcessSendNodes>().AsCached().WithArguments("SendNodes").NonLazy();
            Container.Bind<ICollaborationServerProcess>().To<ProcessSendViewport>().AsCached().WithArguments("SendViewport").NonLazy();
            // Uses the server-side receiver, so voice packages on each side go to a different
            // VoiceChatPackageReceiver.
            Container.Bind<ICollaborationServerProcess>().To<ProcessSendVoiceChatPackage>().AsCached().WithArguments("SendVoiceChatPackage", m_VoiceChatPackageReceiverServer).NonLazy();
        }

        private void InstallTcpProcesses()
        {
            Container.Bind<ITcpProcess>().To<TcpProcessRegisterAvatarContainer>().AsSingle().WithArguments("RegisterAvatarContainer").NonLazy();
            Container.Bind<ITcpProcess>().To<TcpProcessUpdateAvatarContainer>().AsSingle().WithArguments("UpdateAvatarContainer").NonLazy();

            // Two bindings of the same concrete type under different ids, each cached separately,
            // give two distinct TcpReceiver instances. They are resolved immediately so they can
            // be passed as arguments just below.
            Container.Bind<ITcpReceiver>().WithId(CollaborationInstallerID.TCP_RECEIVERCLIENT).To<TcpReceiver>().AsCached().NonLazy();
            Container.Bind<ITcpReceiver>().WithId(CollaborationInstallerID.TCP_RECEIVERSERVER).To<TcpReceiver>().AsCached().NonLazy();
            var tcpReceiverClient = Container.ResolveId<ITcpReceiver>(CollaborationInstallerID.TCP_RECEIVERCLIENT);
            var tcpReceiverServer = Container.ResolveId<ITcpReceiver>(CollaborationInstallerID.TCP_RECEIVERSERVER);

            // ProcessTcpSend is bound once for the client interface and once for the server
            // interface, so each side gets its own instance.
            Container.Bind<ICollaborationClientProcess>().To<ProcessTcpSend>().AsCached().WithArguments("TcpSend").NonLazy();
            Container.Bind<ICollaborationServerProcess>().To<ProcessTcpSend>().AsCached().WithArguments("TcpSend").NonLazy();
            // The client and server receive processes differ only in which TcpReceiver they get.
            Container.Bind<ICollaborationClientProcess>().To<ProcessTcpReceive>().AsCached().WithArguments("TcpReceive", tcpReceiverClient);
            Container.Bind<ICollaborationServerProcess>().To<ProcessTcpReceive>().AsCached().WithArguments("TcpReceive", tcpReceiverServer);
        }

        private void InstallNetwork()
        {
            // The client is bound to all of its interfaces, while the server is bound only to
            // ICollaborationServer. This step runs after every process binding above, so injected
            // process lists already include them.
            Container.BindInterfacesTo<CollaborationClient>().AsSingle().NonLazy();
            Container.Bind<ICollaborationServer>().To<CollaborationServer>().AsSingle().NonLazy();

            CollaborationClient = Container.Resolve<ICollaborationClient>();
            CollaborationServer = Container.Resolve<ICollaborationServer>();

            // PayloadForwarder is bound after the client and server, as its own single instance.
            Container.Bind<IPayloadForwarder>().To<PayloadForwarder>().AsSingle().NonLazy();
        }

        private void InstallSenders()
        {
            // This binding has no NonLazy, so the executor is created only when something first
            // requests it.
            Container.Bind<ICollaborationSenderExecutor>().To<CollaborationSenderExecutor>().AsSingle();
            Container.Bind<ICameraInterface>().To<CameraInterface>().AsCached().NonLazy();
            Container.Bind<ICollaborationSender>().To<AvatarSender>().AsCached().NonLazy();
            Container.Bind<ICollaborationSender>().To<AvatarContainerRequestHandler>().AsCached().NonLazy();
            Container.Bind<ICollaborationSender>().To<AvatarContainerSender>().AsCached().NonLazy();
            Container.Bind<ICollaborationSender>().To<NodeSender>().AsCached().NonLazy();
            Container.Bind<ICollaborationSender>().To<PingSender>().AsCached().NonLazy();
            // BindInterfacesAndSelfTo lets VoiceChatSender be injected by its concrete type as
            // well as through its interfaces, all sharing one cached instance.
            Container.BindInterfacesAndSelfTo<VoiceChatSender>().AsCached().NonLazy();
            Container.Bind<ICollaborationSender>().To<SelectionSender>().AsCached().NonLazy();
            Container.Bind<ICollaborationSender>().To<CutplaneSender>().AsCached().NonLazy();
            Container.Bind<ICollaborationSender>().To<ViewportSender>().AsCached().NonLazy();
        }

        public void InstallHandler()
        {
            Container.Bind<ParticipantHandler>().AsSingle().NonLazy();
            // Bound only as ITickable, so Zenject ticks CollaborationSenderCollection each frame,
            // but it cannot be injected by its own type.
            Container.Bind<ITickable>().To<CollaborationSenderCollection>().AsSingle().NonLazy();
        }
    }
}
