/*
 * Plugin lifecycle contract: initialize with a path, activate, supply window content, handle
 * events and actions, deactivate and shut down.
 */
using CalmeTro.pConInterface.Events;

namespace CalmeTro.pConInterface.Plugin
{
    public interface IX3gPlugin
    {
        bool Initialize(string path);
        void Activate();
        bool SetWindowContent(IWindowAdapter windowAdapter);
        void HandleEvent(PlannerEvent plannerEvent, object parameter);
        void HandleAction(string key, string arguments);
        void Deactivate();
        void Shutdown();
    }
}
