/*
 * Acts as the host-facing plugin entry point and supplies the plugin's identity strings. On
 * initialization it logs those strings, builds a bootstrapper from the host's application, action
 * and article objects, and hands the bootstrapper's container to a PluginMain. Every later host
 * callback is forwarded to that PluginMain, with host windows and event types converted to the
 * plugin's own types on the way. X3gInitialize must therefore run before any other callback, or
 * m_PluginMain is still null.
 */
using CalmeTro.pConInterface;
using CalmeTro.pConInterface.Bootstrapping;
using CalmeTro.pConInterface.Events;
using X3g.Plugin;

namespace X3G_VR_Viewer
{
    public class PluginRoot : Plugin
    {
        private PluginMain m_PluginMain;
        
        public override string X3gGetGlobalIdentifier()
        {
            return "618D7D1450216B7C8B40CEA16A15F25F";
        }

        public override string X3gGetName()
        {
            return "X3G-VR-Viewer";
        }
        
        public override string X3gGetVendor()
        {
            return "SYNEVEL Engineers GmbH";
        }
        
        public override string X3gGetDescription()
        {
            return "Plugin VR-Viewer";
        }

        public override string X3gGetVersion()
        {
            return "3.0.1";
        }

        public override bool X3gInitialize(string pluginPath)
        {
            WritePluginInfoToLog();

            // The bootstrapper receives this plugin instance together with the host's app, action
            // and article objects, and provides the container used for everything that follows.
            var bootstrapper = new Bootstrapper(this, X3gApp, X3gActions, X3gArticles, pluginPath);

            m_PluginMain = new PluginMain(bootstrapper.DiContainer);
            return m_PluginMain.Initialize(pluginPath);
        }
        
        public override void X3gActivate()
        {
            m_PluginMain.Activate();
        }

        public override bool X3gSetWindowContent(Window pWindow)
        {
            // Each call wraps the host window in a new adapter before the factory decides whether
            // it knows that window.
            return m_PluginMain.SetWindowContent(new WindowAdapter(pWindow));
        }

        public override void X3gEvent(EventType pEventType, object pParameter)
        {
            // Host event types are translated to the plugin's own event type before dispatch.
            m_PluginMain.HandleEvent(pEventType.ToPlannerEvent(), pParameter);
        }

        public override void X3gAction(string actionKey, string arguments)
        {
            m_PluginMain.HandleAction(actionKey, arguments);
        }

        public override void X3gDeactivate()
        {
            m_PluginMain.Deactivate();
        }
        
        public override void X3gFinalize()
        {
            m_PluginMain.Shutdown();
        }
        
        private void WritePluginInfoToLog()
        {
            // Each field goes on its own tab-indented line, so the log entry lists name,
            // identifier, vendor, description and version.
            var message = 
                "\n\tName: " + X3gGetName() +
                "\n\tGlobalIdentifier: " + X3gGetGlobalIdentifier() +
                "\n\tVendor: " + X3gGetVendor() +
                "\n\tDescription: " + X3gGetDescription() +
                "\n\tVersion: " + X3gGetVersion();
            
            Log.WriteToLog(message);
        }
    }
}
