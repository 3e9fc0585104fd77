/*
 * Maps the scene transfer service's states onto the plugin's coarser states, logs each transition
 * and raises CurrentStateChanged. Connecting maps to RemoteOffline, the sync request to
 * Initializing and any send phase to SyncActive. Idle or WaitForInitialSync maps to IsSynchronized
 * only when the entity sender reports it is in sync. Any other service state leaves the current
 * state unchanged.
 */
using System;
using CalmeTro.NetworkServices;
using CalmeTro.NetworkServices.General;
using CalmeTro.pConInterface;
using X3G_VR_Viewer.Entities;

namespace X3G_VR_Viewer.Lifecycle
{
    public class PluginStateMachine : IPluginStateMachine
    {
        public event EventHandler<GenericArgs<PluginState>> CurrentStateChanged;

        /// <summary>
        /// Stays RemoteOffline until the transfer service reports a state.
        /// </summary>
        public PluginState                CurrentState { get; private set; } = PluginState.RemoteOffline;
        private readonly ISceneTransferService m_SceneTransferService;
        private readonly ILogAdapter           m_LogAdapter;
        private readonly IEntitySender         m_EntitySender;         

        public PluginStateMachine(ISceneTransferService sceneTransferService, ILogAdapter logAdapter, IEntitySender entitySender)
        {
            m_SceneTransferService = sceneTransferService;
            m_LogAdapter = logAdapter;
            m_EntitySender = entitySender;
            m_SceneTransferService.StateChanged += SceneTransferServiceOnStateChanged;
        }

        private void SceneTransferServiceOnStateChanged(object sender, GenericArgs<SceneTransferService.ServiceState> e)
        {
            switch (e.Value)
            {
                case SceneTransferService.ServiceState.ConnectAndWaitForInitialization:
                    SetCurrentState(PluginState.RemoteOffline);
                    break;
                case SceneTransferService.ServiceState.SyncAndWaitForAnswer:
                    SetCurrentState(PluginState.Initializing);
                    break;
                // Idle is ViewR ready for the next transfer (TransmissionRequestAccepted, on which
                // EntitySender sends what it queued), which ViewR (018) reports after each import.
                case SceneTransferService.ServiceState.Idle:
                case SceneTransferService.ServiceState.WaitForInitialSync:
                    // If the sender is not in sync the state stays as it was, for example
                    // SyncActive after a send.
                    if (m_EntitySender.IsInSync)
                        SetCurrentState(PluginState.IsSynchronized);
                    break;
                case SceneTransferService.ServiceState.SyncSendDelete:
                case SceneTransferService.ServiceState.SyncSendUpdated:
                case SceneTransferService.ServiceState.SyncSendAdded:
                    SetCurrentState(PluginState.SyncActive);
                    break;
            }
        }

        /// <summary>
        /// Raises the event even when the state is unchanged, so repeated Idle reports give
        /// repeated IsSynchronized notices, and LayerSynchronizer resends all layers each time.
        /// </summary>
        private void SetCurrentState(PluginState state)
        {
            CurrentState = state;
            m_LogAdapter.WriteToLog($"PluginState is now {CurrentState}");
            CurrentStateChanged?.Invoke(this, new GenericArgs<PluginState>(state));
        }
    }
}
