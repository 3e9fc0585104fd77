/*
 * Pushes layer lock states to the remote scene as per-node selectability: a locked layer makes its
 * entities unselectable and an unlocked one makes them selectable. Changes from the layer
 * container are sent only while the connection flag is set. Every layer is sent whenever the
 * plugin state machine reports IsSynchronized. The flag is kept by the connection-state handler
 * calls.
 */
using System.Linq;
using CalmeTro.NetworkServices;
using CalmeTro.NetworkServices.General;
using CalmeTro.NetworkServices.Payloads.Data;
using CalmeTro.ViewR.Data.Hierarchy;
using X3G_VR_Viewer.Entities;
using X3G_VR_Viewer.Lifecycle;

namespace X3G_VR_Viewer.Layer {
    public class LayerSynchronizer : IConnectionStateChangedHandler {
        private readonly ILayerDataContainer m_LayerDataContainer;
        private readonly ISceneService       m_SceneService;
        private readonly IEntityWatchDog     m_EntityWatchDog;
        private readonly IPluginStateMachine m_PluginStateMachine;
        private          bool                m_Connected = false;

        public LayerSynchronizer(ILayerDataContainer layerDataContainer, ISceneService sceneService, IEntityWatchDog entityWatchDog, IPluginStateMachine pluginStateMachine) {
            m_LayerDataContainer          =  layerDataContainer;
            m_LayerDataContainer.LayerDataChanged += LayerDataChanged;
            m_SceneService                =  sceneService;
            m_EntityWatchDog              =  entityWatchDog;
            m_PluginStateMachine          =  pluginStateMachine;
            m_PluginStateMachine.CurrentStateChanged += CurrentStateChangedHandler;
        }

        private void CurrentStateChangedHandler(object sender, GenericArgs<PluginState> e) {
            // Sends every current layer, not just changed ones, and does not check the connection
            // flag.
            if (e.Value == PluginState.IsSynchronized)
                SendLayerStates(m_LayerDataContainer.GetLayerData());
        }

        public void ConnectionEstablished() {
            m_Connected = true;
        }

        public void ConnectionLost() {
            m_Connected = false;
        }

        private void LayerDataChanged(object sender, LayerDataChangedEventArgs e) {
            if (!m_Connected)
                return;

            SendLayerStates(e.ChangedLayers);
        }

        private void SendLayerStates(LayerData[] layerDataArray) {
            foreach (var layerData in layerDataArray) {
                // Only watched entities on this exact layer name whose geometry is not dirty are
                // included, so dirty entities keep their previous selectability in this pass.
                var relevantEntities = m_EntityWatchDog.WatchedEntities
                                                       .Where(x => !x.IsGeometryDirty)
                                                       .Where(x => x.DbEntityAdapter.Layer == layerData.LayerName);

                var relevantNodeIds = relevantEntities
                                     .Select(x => new NodeIdentificationPayload(x.DbEntityAdapter.ID,
                                                                                NodeIdentification.DbEntityGuid));

                // Called once per layer even when no entity matches, then with an empty sequence.
                m_SceneService.UpdateIsSelectable(relevantNodeIds, !layerData.IsLocked);
            }
        }
    }
}
