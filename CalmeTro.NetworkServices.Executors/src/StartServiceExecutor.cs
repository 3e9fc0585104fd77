/*
 * Exposes the start view model's flags and commands to the network. Three request processes answer
 * with the current viewport, manipulator and cut plane flags. Six processes switch those flags on
 * or off and then broadcast a state change. The remaining processes forward scene reset, animation
 * and camera commands without any broadcast. The same broadcast also goes out each time the
 * registrator reports a new connection.
 */
using CalmeTro.NetworkServices.General;
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.ViewR.Unity.UI.ViewModel;
using CalmeTro.Networklib;

namespace CalmeTro.NetworkServices.Executors
{
    public class StartServiceExecutor : INetworkServiceExecutor
    {
        private readonly IStartViewModel m_StartViewModel;
        private readonly INetworkProcessRegistrator m_Registrator;
        private readonly INetworkSender m_NetworkSender;

        public StartServiceExecutor(IStartViewModel startViewModel, INetworkProcessRegistrator registrator, INetworkSender networkSender)
        {
            m_StartViewModel = startViewModel;
            m_Registrator = registrator;
            m_NetworkSender = networkSender;

            m_Registrator.RegisterProcess("Start_Request_IsViewportActive", RespondWithViewportState);
            m_Registrator.RegisterProcess("Start_Request_IsManipulatorActive", RespondWithManipulatorState);
            m_Registrator.RegisterProcess("Start_Request_IsCutplaneActive", RespondWithCutplaneState);

            /* execution requests */
            m_Registrator.RegisterProcess("Start_ViewRProcess_ActivateViewport", ActivateViewport);
            m_Registrator.RegisterProcess("Start_ViewRProcess_DeactivateViewport", DeactivateViewport);

            m_Registrator.RegisterProcess("Start_ViewRProcess_ActivateManipulator", ActivateManipulator);
            m_Registrator.RegisterProcess("Start_ViewRProcess_DeactivateManipulator", DeactivateManipulator);
            m_Registrator.RegisterProcess("Start_ViewRProcess_ActivateCutplane", ActivateCutplane);
            m_Registrator.RegisterProcess("Start_ViewRProcess_DeactivateCutplane", DeactivateCutplane);

            m_Registrator.RegisterProcess("Start_ViewRProcess_ResetScene", ResetScene);

            m_Registrator.RegisterProcess("Start_ViewRProcess_PlayAnimations", PlayAnimations);
            m_Registrator.RegisterProcess("Start_ViewRProcess_PauseAnimations", PauseAnimations);
            m_Registrator.RegisterProcess("Start_ViewRProcess_StopAnimations", StopAnimations);

            m_Registrator.RegisterProcess("Start_ViewRProcess_ResetCamera", ResetCamera);
            m_Registrator.RegisterProcess("Start_ViewRProcess_FitViewport", FitViewport);

            // The optional int parameter lets NotifyClientsOfStateChange be passed to
            // RegisterToConnectedEvent and also be called with no argument from the toggle
            // handlers.
            m_Registrator.RegisterToConnectedEvent(NotifyClientsOfStateChange);
        }

        /// <summary>
        /// Each state response uses its request process name as the data key, so the requester
        /// reads the value under the same string it asked with.
        /// </summary>
        private void RespondWithViewportState(object sender, ProcessEventArgs e)
        {
            var payload = new MessagePayload();
            payload.Add("Start_Request_IsViewportActive", m_StartViewModel.ViewportActive);
            m_NetworkSender.SendDataResponse(e, payload);
        }

        private void RespondWithManipulatorState(object sender, ProcessEventArgs e)
        {
            var payload = new MessagePayload();
            payload.Add("Start_Request_IsManipulatorActive", m_StartViewModel.ManipulatorActive);
            m_NetworkSender.SendDataResponse(e, payload);
        }

        private void RespondWithCutplaneState(object sender, ProcessEventArgs e)
        {
            var payload = new MessagePayload();
            payload.Add("Start_Request_IsCutplaneActive", m_StartViewModel.CutPlaneActive);
            m_NetworkSender.SendDataResponse(e, payload);
        }

        /// <summary>
        /// The flag is set before the broadcast. A client that queries the state in reaction to the
        /// broadcast therefore already sees the new value.
        /// </summary>
        private void ActivateViewport(object sender, ProcessEventArgs e)
        {
            m_StartViewModel.ViewportActive = true;
            NotifyClientsOfStateChange();
        }

        private void DeactivateViewport(object sender, ProcessEventArgs e)
        {
            m_StartViewModel.ViewportActive = false;
            NotifyClientsOfStateChange();
        }

        private void ActivateManipulator(object sender, ProcessEventArgs e)
        {
            m_StartViewModel.ManipulatorActive = true;
            NotifyClientsOfStateChange();
        }

        private void DeactivateManipulator(object sender, ProcessEventArgs e)
        {
            m_StartViewModel.ManipulatorActive = false;
            NotifyClientsOfStateChange();
        }

        private void ActivateCutplane(object sender, ProcessEventArgs e)
        {
            m_StartViewModel.CutPlaneActive = true;
            NotifyClientsOfStateChange();
        }

        private void DeactivateCutplane(object sender, ProcessEventArgs e)
        {
            m_StartViewModel.CutPlaneActive = false;
            NotifyClientsOfStateChange();
        }

        /// <summary>
        /// Commands from here down only forward to the view model and send no state-changed
        /// broadcast.
        /// </summary>
        private void ResetScene(object sender, ProcessEventArgs e)
        {
            m_StartViewModel.ResetScene();
        }

        private void PlayAnimations(object sender, ProcessEventArgs e)
        {
            m_StartViewModel.PlayAnimations();
        }

        private void PauseAnimations(object sender, ProcessEventArgs e)
        {
            m_StartViewModel.PauseAnimations();
        }

        private void StopAnimations(object sender, ProcessEventArgs e)
        {
            m_StartViewModel.StopAnimations();
        }

        private void ResetCamera(object sender, ProcessEventArgs e)
        {
            m_StartViewModel.ResetCamera();
        }

        private void FitViewport(object sender, ProcessEventArgs e)
        {
            m_StartViewModel.FitViewport();
        }

        /// <summary>
        /// The broadcast carries only a process name and no payload. Receivers learn the new flag
        /// values through the three request processes.
        /// </summary>
        private void NotifyClientsOfStateChange(int id = 0)
        {
            m_NetworkSender.Send("Powerwall_ExternalProcess_StateChanged");
        }
    }
}
