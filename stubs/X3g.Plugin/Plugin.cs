// Stand-in for the pCon.planner plug-in SDK (X3g.Plugin): the plug-in base class the host loads
// and calls (X3gInitialize ... X3gFinalize), the module provider and the host services ViewR's
// pCon plug-in (084, 021) uses: application (licence features), actions, articles and the log.
// Plain: a host program or test sets the services and fills the document before X3gInitialize.
using System.Collections.Generic;

namespace X3g.Plugin
{
    public enum EventType
    {
        DocumentWillClear,
        DocumentOpened,
        DocumentNew,
        DocumentWillSave,
        DocumentSaved,
        DocumentSelectionChanged,
        DocumentNameChanged,
        ApplicationWillTerminate,
        InteractionFinished,
        ApplicationReady,
        DocumentEntitiesAdded,
        LayerDataChanged,
        EntitiesAdded,
        SceneLoaded
    }

    public interface IModuleProvider
    {
        DocumentManager Document { get; }

        WindowManager Windows { get; }

        ViewManager Viewer { get; }

        GeometryManager Geometry { get; }

        Logger Log { get; }
    }

    public abstract class Plugin : IModuleProvider
    {
        public IAppManager X3gApp { get; set; } = new AppManager();

        public IActionManager X3gActions { get; set; } = new ActionManager();

        public IArticleManager X3gArticles { get; set; } = new ArticleManager();

        public DocumentManager Document { get; set; } = new DocumentManager();

        public WindowManager Windows { get; set; } = new WindowManager();

        public ViewManager Viewer { get; set; } = new ViewManager();

        public GeometryManager Geometry { get; set; } = new GeometryManager();

        public Logger Log { get; set; } = new Logger();

        public abstract string X3gGetGlobalIdentifier();

        public abstract string X3gGetName();

        public abstract string X3gGetVendor();

        public abstract string X3gGetDescription();

        public abstract string X3gGetVersion();

        public virtual bool X3gInitialize(string pluginPath)
        {
            return true;
        }

        public virtual void X3gActivate()
        {
        }

        public virtual bool X3gSetWindowContent(Window pWindow)
        {
            return false;
        }

        public virtual void X3gEvent(EventType pEventType, object pParameter)
        {
        }

        public virtual void X3gAction(string actionKey, string arguments)
        {
        }

        public virtual void X3gDeactivate()
        {
        }

        public virtual void X3gFinalize()
        {
        }
    }

    public interface IAppManager
    {
        bool IsFeatureEnabled(string feature);
    }

    /// <summary>
    /// The host's licence features: none is enabled here, so every licence check refuses.
    /// </summary>
    public class AppManager : IAppManager
    {
        public bool IsFeatureEnabled(string feature)
        {
            return false;
        }
    }

    public interface IActionManager
    {
        void RegisterAction(string key);

        void UnregisterAction(string key);
    }

    /// <summary>
    /// The keys of the actions (ribbon commands) the plug-in registered; the host fires one by
    /// calling the plug-in's X3gAction with its key.
    /// </summary>
    public class ActionManager : IActionManager
    {
        public List<string> RegisteredActions { get; } = new List<string>();

        public void RegisterAction(string key)
        {
            if (!RegisteredActions.Contains(key))
            {
                RegisteredActions.Add(key);
            }
        }

        public void UnregisterAction(string key)
        {
            RegisteredActions.Remove(key);
        }
    }

    public interface IArticleManager
    {
        bool IsArticle(string id);
    }

    public class ArticleManager : IArticleManager
    {
        /// <summary>
        /// An entity is an article when it carries article information.
        /// </summary>
        public bool IsArticle(string id)
        {
            return DbEntity.FromId(id)?.Article != null;
        }
    }

    public class Logger
    {
        public List<string> Entries { get; } = new List<string>();

        public void WriteToLog(string message)
        {
            Entries.Add(message);
        }
    }
}
