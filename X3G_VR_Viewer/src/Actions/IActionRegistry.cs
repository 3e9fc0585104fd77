/*
 * Declares per-key handler registration, removal and execution with an argument string.
 * ActionRegistry implements it.
 */
using System;

namespace X3G_VR_Viewer.Actions
{
    public interface IActionRegistry
    {
        void Register(string key, EventHandler<ActionEventArgs> eventHandler);
        void ExecuteAction(string actionKey, string arguments);
        void Unregister(string key, EventHandler<ActionEventArgs> eventHandler);
    }
}
