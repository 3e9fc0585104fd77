/*
 * Exposes start-page controls of the remote viewer. It offers one-way commands for the viewport,
 * manipulator, cutplane, animations, camera and scene reset, plus three async yes/no queries. Its
 * StateChanged event is raised both when the remote reports a state change and when a client
 * connects.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using CalmeTro.NetworkServices.General;

namespace CalmeTro.NetworkServices.Start {
    [ComVisible(true)]
    public class StartService : IStartService {
        private readonly INetworkProcessRegistrator   m_ProcessRegistrator;
        private readonly INetworkSender               m_NetworkSender;
        /// <summary>
        /// Raised with EventArgs.Empty for the remote message but with null args from OnConnected,
        /// so handlers should not rely on the args.
        /// </summary>
        public event EventHandler StateChanged;

        public StartService(INetworkProcessRegistrator processRegistrator, INetworkSender networkSender) {
            m_ProcessRegistrator = processRegistrator;
            m_NetworkSender      = networkSender;
            m_ProcessRegistrator.RegisterProcess("Powerwall_ExternalProcess_StateChanged", (object sender, CalmeTro.Networklib.ProcessEventArgs args) => {
                StateChanged?.Invoke(this, EventArgs.Empty);
            });
            m_ProcessRegistrator.RegisterToConnectedEvent(OnConnected);
        }
        
        private void OnConnected(int id) {
            StateChanged?.Invoke(this, null);
        }

        /// <summary>
        /// Uses the request name itself as the reply key. A null reply yields false, so false
        /// covers both an inactive feature and a missing reply. A faulted request makes the
        /// returned task fault, because Result is read inside the continuation.
        /// </summary>
        public Task<bool> IsViewportActiveAsync() {
            return m_NetworkSender.RequestDataAsync("Start_Request_IsViewportActive", 1000)
                                  .ContinueWith(x => x.Result?.Get<bool>("Start_Request_IsViewportActive") ?? false);
        }

        /// <summary>
        /// Same pattern as IsViewportActiveAsync, with its own request name.
        /// </summary>
        public Task<bool> IsManipulatorActiveAsync() {
            return m_NetworkSender.RequestDataAsync("Start_Request_IsManipulatorActive", 1000)
                                  .ContinueWith(x => x.Result?.Get<bool>("Start_Request_IsManipulatorActive") ?? false);
        }

        public Task<bool> IsCutplaneActiveAsync() {
            return m_NetworkSender.RequestDataAsync("Start_Request_IsCutplaneActive", 1000)
                                  .ContinueWith(x => x.Result?.Get<bool>("Start_Request_IsCutplaneActive") ?? false);
        }

        /// <summary>
        /// Each Activate or Deactivate command is a bare message with no payload; the remote holds
        /// the state that the Is...ActiveAsync queries read.
        /// </summary>
        public void ActivateViewport() {
            m_NetworkSender.Send("Start_ViewRProcess_ActivateViewport");
        }

        public void DeactivateViewport() {
            m_NetworkSender.Send("Start_ViewRProcess_DeactivateViewport");
        }

        public void ActivateManipulator() {
            m_NetworkSender.Send("Start_ViewRProcess_ActivateManipulator");
        }

        public void DeactivateManipulator() {
            m_NetworkSender.Send("Start_ViewRProcess_DeactivateManipulator");
        }

        public void ActivateCutplane() {
            m_NetworkSender.Send("Start_ViewRProcess_ActivateCutplane");
        }

        public void DeactivateCutplane() {
            m_NetworkSender.Send("Start_ViewRProcess_DeactivateCutplane");
        }

        public void ResetScene() {
            m_NetworkSender.Send("Start_ViewRProcess_ResetScene");
        }

        /// <summary>
        /// Play, pause and stop are three separate messages rather than one parameterised command.
        /// </summary>
        public void PlayAnimations() {
            m_NetworkSender.Send("Start_ViewRProcess_PlayAnimations");
        }

        public void PauseAnimations() {
            m_NetworkSender.Send("Start_ViewRProcess_PauseAnimations");
        }

        public void StopAnimations() {
            m_NetworkSender.Send("Start_ViewRProcess_StopAnimations");
        }

        public void ResetCamera() {
            m_NetworkSender.Send("Start_ViewRProcess_ResetCamera");
        }

        public void FitViewport() {
            m_NetworkSender.Send("Start_ViewRProcess_FitViewport");
        }
    }
}
