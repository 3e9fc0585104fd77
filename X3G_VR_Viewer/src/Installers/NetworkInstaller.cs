/*
 * Registers the network client, the services that use it and the synchronizers for entities,
 * viewports, layers and visibility. A concrete class is bound once as a singleton, and further
 * interfaces are bound to it FromResolve, so they all share that one instance. Several classes
 * join IConnectionStateChangedHandler or IShutdownHandler this way, giving those interfaces more
 * than one binding that consumers can inject as a list.
 */
using CalmeTro.Networklib;
using CalmeTro.NetworkServices;
using CalmeTro.NetworkServices.Environment;
using CalmeTro.NetworkServices.General;
using CalmeTro.NetworkServices.Powerwall;
using X3G_VR_Viewer.Entities;
using X3G_VR_Viewer.Layer;
using X3G_VR_Viewer.Lifecycle;
using X3G_VR_Viewer.Networking;
using X3G_VR_Viewer.Viewport;
using Zenject;

namespace X3G_VR_Viewer.Installers
{
    public class NetworkInstaller : Installer
    {
        public override void InstallBindings()
        {
            // The ConnectionSettings instance, timeout 100 and port 31334, is handed to Client's
            // constructor by WithArguments, which matches arguments by type.
            Container.Bind<IClient>().To<Client>().AsSingle().WithArguments(new ConnectionSettings { ConnectionTimeout = 100, StandardPort = 31334 });
            Container.Bind<INetworkComponent>().To<IClient>().FromResolve();
            
            // Binds NetworkHandler and every interface it implements to a single instance. The
            // next line adds that same instance to the IShutdownHandler bindings.
            Container.BindInterfacesAndSelfTo<NetworkHandler>().AsSingle();
            Container.Bind<IShutdownHandler>().To<NetworkHandler>().FromResolve();

            Container.Bind<INetworkProcessRegistrator>().To<NetworkProcessRegistrator>().AsSingle();
            
            Container.Bind<INetworkSender>().To<NetworkSender>().AsSingle();
            Container.Bind<IEnvironmentService>().To<EnvironmentService>().AsSingle().NonLazy();
            // 60f is supplied to SceneTransferService's constructor as a float argument, matched
            // by type.
            Container.Bind<ISceneTransferService>().To<SceneTransferService>().AsSingle().WithArguments(60f).NonLazy();
            Container.Bind<ISceneService>().To<SceneService>().AsSingle().NonLazy();
            Container.Bind<IProgressbarService>().To<ProgressbarService>().AsSingle().NonLazy();
            Container.Bind<IPowerwallService>().To<PowerwallService>().AsSingle().NonLazy();
            Container.Bind<IViewportService>().To<ViewportService>().AsSingle().NonLazy();
            // 8051 is supplied as an int constructor argument. The next line registers the same
            // receiver instance as a shutdown handler.
            Container.Bind<QuavevioUdpReceiver>().AsSingle().WithArguments(8051).NonLazy();
            Container.Bind<IShutdownHandler>().To<QuavevioUdpReceiver>().FromResolve();

            Container.Bind<IEntitySerializer>().To<EntitySerializer>().AsSingle();
            Container.Bind<IArticleSerializer>().To<ArticleSerializer>().AsSingle();
            Container.Bind<IEnvironmentSerializer>().To<EnvironmentSerializer>().AsSingle();
            Container.Bind<IEntitySender>().To<EntitySender>().AsSingle();
            // NonLazy constructs the synchronizer when the container is built. The two bindings
            // after it expose that same instance, not new ones.
            Container.Bind<EntitySynchronizer>().AsSingle().NonLazy();
            Container.Bind<IEntitySynchronizer>().To<EntitySynchronizer>().FromResolve();
            Container.Bind<IConnectionStateChangedHandler>().To<EntitySynchronizer>().FromResolve();
            Container.Bind<IMaterialResourceLocator>().To<MaterialResourceLocator>().AsSingle();

            Container.Bind<ViewportSynchronizer>().AsSingle().NonLazy();
            Container.Bind<IViewportSynchronizer>().To<ViewportSynchronizer>().FromResolve();
            Container.Bind<IConnectionStateChangedHandler>().To<ViewportSynchronizer>().FromResolve();

            Container.Bind<LayerSynchronizer>().AsSingle().NonLazy();
            Container.Bind<IConnectionStateChangedHandler>().To<LayerSynchronizer>().FromResolve();

            Container.Bind<ITicker>().To<Ticker>().AsSingle();
            Container.Bind<VisibilitySynchronizer>().AsSingle().NonLazy();
        }
    }
}
