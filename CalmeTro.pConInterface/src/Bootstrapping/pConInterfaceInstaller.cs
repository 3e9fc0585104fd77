/*
 * Maps each adapter interface to its implementation in the container prepared by the bootstrapper.
 * Every binding uses AsSingle, so all consumers of an interface share one adapter per container.
 * Each adapter's constructor dependencies, such as DocumentManager or IArticleManager, come from
 * the host instances bound beforehand. For example, ArticleManagerAdapter gets IArticleManager
 * from there and ILogAdapter from the last binding here.
 */
using CalmeTro.pConInterface.Articles;
using CalmeTro.pConInterface.Camera;
using CalmeTro.pConInterface.Document;
using CalmeTro.pConInterface.Events;
using CalmeTro.pConInterface.Geometry;
using CalmeTro.pConInterface.Material;
using CalmeTro.pConInterface.View;
using Zenject;

namespace CalmeTro.pConInterface.Bootstrapping
{
    public class pConInterfaceInstaller : Installer
    {
        public override void InstallBindings()
        {
            Container.Bind<IAppManagerAdapter>().To<AppManagerAdapter>().AsSingle();
            Container.Bind<IViewManagerAdapter>().To<ViewManagerAdapter>().AsSingle();
            Container.Bind<IDocumentManagerAdapter>().To<DocumentManagerAdapter>().AsSingle();
            Container.Bind<IGeometryManagerAdapter>().To<GeometryManagerAdapter>().AsSingle();
            Container.Bind<IEventProvider>().To<EventProvider>().AsSingle();
            Container.Bind<ICameraManagerAdapter>().To<CameraManagerAdapter>().AsSingle();
            Container.Bind<IMaterialManagerAdapter>().To<MaterialManagerAdapter>().AsSingle();
            Container.Bind<IActionManagerAdapter>().To<ActionManagerAdapter>().AsSingle();
            Container.Bind<IWindowManagerAdapter>().To<WindowManagerAdapter>().AsSingle();
            Container.Bind<IArticleManagerAdapter>().To<ArticleManagerAdapter>().AsSingle();
            Container.Bind<ILogAdapter>().To<LogAdapter>().AsSingle();
        }
    }
}
