/*
 * Builds the dependency injection container for the plugin. It binds the host managers handed to
 * the constructor as fixed instances, then installs the adapter bindings that depend on them.
 * Construction is the whole job: the container is created once in the constructor and exposed
 * through DiContainer for resolving adapters.
 */
using CalmeTro.pConInterface.Articles;
using CalmeTro.pConInterface.Camera;
using CalmeTro.pConInterface.Document;
using CalmeTro.pConInterface.Events;
using CalmeTro.pConInterface.Geometry;
using CalmeTro.pConInterface.Material;
using CalmeTro.pConInterface.View;
using Zenject;
using X3g.Plugin;

namespace CalmeTro.pConInterface.Bootstrapping
{
    public class Bootstrapper : IBootstrapper
    {
        private readonly IModuleProvider m_ModuleProvider;
        private readonly IAppManager m_AppManager;
        private readonly IActionManager m_ActionManager;
        private readonly IArticleManager m_ArticleManager;
        private readonly string m_PluginPath;
        public DiContainer DiContainer { get; }

        public Bootstrapper(IModuleProvider moduleProvider,
            IAppManager appManager,
            IActionManager actionManager,
            IArticleManager articleManager,
            string pluginPath)
        {
            m_ModuleProvider = moduleProvider;
            m_AppManager = appManager;
            m_ActionManager = actionManager;
            m_ArticleManager = articleManager;
            m_PluginPath = pluginPath;
            // Runs last in the constructor because DoBootstrapping reads the fields assigned just
            // above.
            DiContainer = DoBootstrapping();
        }

        private DiContainer DoBootstrapping()
        {
            var diContainer = new DiContainer();
            diContainer.Bind<IAppManager>().FromInstance(m_AppManager).AsSingle();
            // DocumentManager and MaterialManager both come from the module provider's Document,
            // so they refer to the same open document.
            diContainer.Bind<DocumentManager>().FromInstance(m_ModuleProvider.Document).AsSingle();
            diContainer.Bind<X3g.Plugin.WindowManager>().FromInstance(m_ModuleProvider.Windows).AsSingle();
            diContainer.Bind<X3g.Plugin.ViewManager>().FromInstance(m_ModuleProvider.Viewer).AsSingle();
            diContainer.Bind<GeometryManager>().FromInstance(m_ModuleProvider.Geometry).AsSingle();
            diContainer.Bind<MaterialManager>().FromInstance(m_ModuleProvider.Document.Materials).AsSingle();
            diContainer.Bind<X3g.Plugin.Logger>().FromInstance(m_ModuleProvider.Log).AsSingle();
            diContainer.Bind<IActionManager>().FromInstance(m_ActionManager).AsSingle();
            diContainer.Bind<IArticleManager>().FromInstance(m_ArticleManager).AsSingle();
            // A keyed binding, so consumers must request it with an Inject attribute whose Id is
            // "PluginPath" to avoid clashing with other string bindings.
            diContainer.Bind<string>().WithId("PluginPath").FromInstance(m_PluginPath).AsCached();
            // Adds the adapter interface bindings that resolve against the host instances bound
            // above.
            diContainer.Install<pConInterfaceInstaller>();
            return diContainer;
        }
    }
}
