/*
 * Bridges the host's plugin calls to services held in a dependency-injection container. Initialize
 * must run first: it installs the main, network and UI bindings in that order and then resolves
 * the container's root objects. Window, event and action calls each resolve their service on first
 * use and reuse it afterwards. Shutdown passes control to every registered shutdown handler.
 */
using CalmeTro.pConInterface;
using CalmeTro.pConInterface.Events;
using CalmeTro.pConInterface.Plugin;
using Zenject;
using X3G_VR_Viewer.Actions;
using X3G_VR_Viewer.Installers;
using X3G_VR_Viewer.Lifecycle;

namespace X3G_VR_Viewer
{
    public class PluginMain : IX3gPlugin
    {
        private readonly DiContainer m_DiContainer;
        private IEventProvider m_EventProvider;
        private IWindowContentFactory m_WindowContentFactory;
        private IActionRegistry m_ActionRegistry;

        public PluginMain(DiContainer diContainer)
        {
            m_DiContainer = diContainer;
        }

        public bool Initialize(string path)
        {
            m_DiContainer.Install<MainInstaller>();
            m_DiContainer.Install<NetworkInstaller>();
            m_DiContainer.Install<UiInstaller>();
            m_DiContainer.ResolveRoots();

            // Returns true whenever installation completes; failures surface as exceptions rather
            // than as false.
            return true;
        }
        
        public void Activate()
        {
        }

        public bool SetWindowContent(IWindowAdapter windowAdapter)
        {
            if(m_WindowContentFactory == null)
                m_WindowContentFactory = m_DiContainer.Resolve<IWindowContentFactory>();
            
            return m_WindowContentFactory.Make(windowAdapter);
        }

        public void HandleEvent(PlannerEvent plannerEvent, object parameter)
        {
            if (m_EventProvider == null)
                m_EventProvider = m_DiContainer.Resolve<IEventProvider>();
            
            m_EventProvider.FireEvent(plannerEvent, parameter);
        }

        public void HandleAction(string key, string arguments)
        {
            if(m_ActionRegistry == null)
                m_ActionRegistry = m_DiContainer.Resolve<IActionRegistry>();
            
            m_ActionRegistry.ExecuteAction(key, arguments);
        }

        public void Deactivate()
        {
        }

        public void Shutdown()
        {
            // Every IShutdownHandler binding is resolved, and each handler is called in the order
            // the container returns them.
            var shutdownHandlers = m_DiContainer.ResolveAll<IShutdownHandler>();
            foreach (var shutdownHandler in shutdownHandlers)
            {
                shutdownHandler.Shutdown();
            }
        }
    }
}
