/*
 * Exposes the current plugin state and an event raised when that state changes.
 */
using System;
using CalmeTro.NetworkServices.General;

namespace X3G_VR_Viewer.Lifecycle
{
    public interface IPluginStateMachine
    {
        event EventHandler<GenericArgs<PluginState>> CurrentStateChanged;
        PluginState CurrentState { get; }
    }
}
