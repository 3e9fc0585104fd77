/*
 * Links the environment view model to a network peer in both directions. Changes raised by the
 * view model go out as name-only notifications, and the peer reads the current values through the
 * matching request processes. Set processes let the peer change the view model. All wiring happens
 * in the constructor, and on every connect UpdateData replays the change notifications so a newly
 * connected peer learns that it should fetch fresh state.
 */
using System;
using CalmeTro.NetworkServices.General;
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.Networklib;
using CalmeTro.ViewR.Unity.Environment;

namespace CalmeTro.NetworkServices.Executors
{
    /// <summary>
    /// Builds no state of its own: every value is read from and written to m_EnvironmentViewModel
    /// on demand.
    /// </summary>
    public class EnvironmentServiceExecutor : INetworkServiceExecutor
    {
        private readonly IEnvironmentViewModel m_EnvironmentViewModel;
        private readonly INetworkProcessRegistrator m_Registrator;
        private readonly INetworkSender m_NetworkSender;

        public EnvironmentServiceExecutor(IEnvironmentViewModel environmentViewModel, INetworkProcessRegistrator registrator, INetworkSender networkSender)
        {
            m_EnvironmentViewModel = environmentViewModel;
            m_Registrator = registrator;
            m_NetworkSender = networkSender;

            // The view model now holds references to these handlers, so it keeps this executor
            // alive for as long as it lives.
            m_EnvironmentViewModel.AmbientOcclusionChanged += OnAmbientOcclusionChanged;
            m_EnvironmentViewModel.GridChanged += OnGridChanged;
            m_EnvironmentViewModel.SunChanged += OnSunChanged;
            m_EnvironmentViewModel.FreeRotationChanged += OnFreeRotationChanged;
            m_EnvironmentViewModel.TeleportRangeChanged += OnTeleportRangeChanged;
            m_EnvironmentViewModel.EnvironmentMapApplied += OnEnvironmentMapApplied;
            m_EnvironmentViewModel.BloomChanged += OnBloomChanged;

            // Request processes answer the peer with the current value. Each key here pairs with
            // the data key used by its RespondWith handler, and the peer must read those same
            // keys.
            m_Registrator.RegisterProcess("Environment_Request_AmbientOcclusion", RespondWithAmbientOcclusion);
            m_Registrator.RegisterProcess("Environment_Request_Grid", RespondWithGrid);
            m_Registrator.RegisterProcess("Environment_Request_Sun", RespondWithSun);
            m_Registrator.RegisterProcess("Environment_Request_FreeRotation", RespondWithFreeRotation);
            m_Registrator.RegisterProcess("Environment_Request_TeleportRange", RespondWithTeleportRange);
            m_Registrator.RegisterProcess("Environment_Request_Bloom", RespondWithBloom);

            // Set processes take a value from the peer's payload and push it into the view model.
            // EnvironmentMapApplied has no set or request process, so the peer can only be told of
            // it.
            m_Registrator.RegisterProcess("Environment_ViewRProcess_SetAmbientOcclusion", SetAmbientOcclusionOnExecuted);
            m_Registrator.RegisterProcess("Environment_ViewRProcess_SetGrid", SetGridOnExecuted);
            m_Registrator.RegisterProcess("Environment_ViewRProcess_SetSun", SetSunOnExecuted);
            m_Registrator.RegisterProcess("Environment_ViewRProcess_SetFreeRotation", SetFreeRotationOnExecuted);
            m_Registrator.RegisterProcess("Environment_ViewRProcess_SetTeleportRange", SetTeleportRangeOnExecuted);
            m_Registrator.RegisterProcess("Environment_ViewRProcess_SetBloom", SetBloomOnExecuted);

            // The sender argument is ignored; each connection triggers a full replay of the
            // notifications.
            m_Registrator.RegisterToConnectedEvent((sender) => UpdateData());
        }

        /// <summary>
        /// Sends only a process name with no payload, so the peer has to issue
        /// Environment_Request_FreeRotation to get the new value.
        /// </summary>
        private void OnFreeRotationChanged(object sender, EventArgs e)
        {
            m_NetworkSender.Send("Environment_ExternalProcess_FreeRotationChanged");
        }

        private void OnSunChanged(object sender, EventArgs e)
        {
            m_NetworkSender.Send("Environment_ExternalProcess_SunChanged");
        }

        private void OnGridChanged(object sender, EventArgs e)
        {
            m_NetworkSender.Send("Environment_ExternalProcess_GridChanged");
        }

        private void OnAmbientOcclusionChanged(object sender, EventArgs e)
        {
            m_NetworkSender.Send("Environment_ExternalProcess_AmbientOcclusionChanged");
        }

        /// <summary>
        /// UpdateData does not include this notification, so a peer that connects later is not told
        /// of an earlier map change.
        /// </summary>
        private void OnEnvironmentMapApplied(object sender, EventArgs e)
        {
            m_NetworkSender.Send("Environment_ExternalProcess_EnvironmentMapApplied");
        }

        private void OnTeleportRangeChanged(object sender, EventArgs e)
        {
            m_NetworkSender.Send("Environment_ExternalProcess_TeleportRangeChanged");
        }

        private void OnBloomChanged(object sender, EventArgs e)
        {
            m_NetworkSender.Send("Environment_ExternalProcess_BloomChanged");
        }

        private void SetAmbientOcclusionOnExecuted(object source, MessageEventArgs messageEventArgs)
        {
            // The key must match the one RespondWithAmbientOcclusion writes, so a value the peer
            // read can be sent back unchanged.
            bool data = messageEventArgs.MessagePayload.Get<bool>("Environment_Data_AmbientOcclusion");
            m_EnvironmentViewModel.SetAmbientOcclusion(data);
        }

        private void SetGridOnExecuted(object source, MessageEventArgs messageEventArgs)
        {
            bool data = messageEventArgs.MessagePayload.Get<bool>("Environment_Data_Grid");
            m_EnvironmentViewModel.SetGrid(data);
        }

        private void SetSunOnExecuted(object source, MessageEventArgs messageEventArgs)
        {
            bool data = messageEventArgs.MessagePayload.Get<bool>("Environment_Data_Sun");
            m_EnvironmentViewModel.SetSun(data);
        }

        private void SetFreeRotationOnExecuted(object source, MessageEventArgs messageEventArgs)
        {
            bool data = messageEventArgs.MessagePayload.Get<bool>("Environment_Data_FreeRotation");
            m_EnvironmentViewModel.SetFreeRotation(data);
        }

        private void SetTeleportRangeOnExecuted(object source, MessageEventArgs messageEventArgs)
        {
            // Teleport range is the only float here; the other settings are read as bool, and
            // Get<float> must match the type the peer put in.
            float data = messageEventArgs.MessagePayload.Get<float>("Environment_Data_TeleportRange");
            m_EnvironmentViewModel.SetTeleportRange(data);
        }

        private void SetBloomOnExecuted(object source, MessageEventArgs messageEventArgs)
        {
            bool data = messageEventArgs.MessagePayload.Get<bool>("Environment_Data_Bloom");
            m_EnvironmentViewModel.SetBloom(data);
        }

        /// <summary>
        /// Passes null EventArgs, which is fine because the change handlers never read their
        /// arguments. The order of the six sends sets the order the peer receives them in.
        /// </summary>
        private void UpdateData()
        {
            OnAmbientOcclusionChanged(this, null);
            OnGridChanged(this, null);
            OnSunChanged(this, null);
            OnFreeRotationChanged(this, null);
            OnTeleportRangeChanged(this, null);
            OnBloomChanged(this, null);
        }

        private void RespondWithAmbientOcclusion(object sender, ProcessEventArgs e)
        {
            // A fresh payload per response, filled from the view model at the moment of the
            // request, so the answer reflects the current state rather than a cached one.
            var payload = new MessagePayload();
            payload.Add("Environment_Data_AmbientOcclusion", m_EnvironmentViewModel.GetAmbientOcclusionIsActive());
            m_NetworkSender.SendDataResponse(e, payload);
        }

        private void RespondWithGrid(object sender, ProcessEventArgs e)
        {
            var payload = new MessagePayload();
            payload.Add("Environment_Data_Grid", m_EnvironmentViewModel.GetGridIsActive());
            m_NetworkSender.SendDataResponse(e, payload);
        }

        private void RespondWithSun(object sender, ProcessEventArgs e)
        {
            var payload = new MessagePayload();
            payload.Add("Environment_Data_Sun", m_EnvironmentViewModel.GetSunIsActive());
            m_NetworkSender.SendDataResponse(e, payload);
        }

        private void RespondWithFreeRotation(object sender, ProcessEventArgs e)
        {
            var payload = new MessagePayload();
            payload.Add("Environment_Data_FreeRotation", m_EnvironmentViewModel.GetFreeRotation());
            m_NetworkSender.SendDataResponse(e, payload);
        }

        private void RespondWithTeleportRange(object sender, ProcessEventArgs e)
        {
            var payload = new MessagePayload();
            payload.Add("Environment_Data_TeleportRange", m_EnvironmentViewModel.GetTeleportRange());
            m_NetworkSender.SendDataResponse(e, payload);
        }

        private void RespondWithBloom(object sender, ProcessEventArgs e)
        {
            var payload = new MessagePayload();
            // Uses GetBloom, where the other bool settings use Get...IsActive getters; the value
            // is still sent as-is under Environment_Data_Bloom.
            payload.Add("Environment_Data_Bloom", m_EnvironmentViewModel.GetBloom());
            m_NetworkSender.SendDataResponse(e, payload);
        }
    }
}
