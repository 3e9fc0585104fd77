/*
 * Controls a powerwall display in the remote process. Commands are sent without waiting and carry
 * camera transforms, modes, distances, and start, calibration and settings actions, while the
 * Get…Async methods send a request and map the reply payload to a value. Incoming settings changes
 * arrive through one registered external process that raises SettingsChanged, either directly or
 * posted to a supplied SynchronizationContext. When the reply payload is null, the getters fall
 * back to 0, false or default(PowerwallMode), so such a default cannot be told apart from a real
 * value.
 */
using System;
using CalmeTro.NetworkServices.General;
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.NetworkServices.Payloads.Data;
using System.Threading;
using System.Threading.Tasks;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.NetworkServices.Powerwall
{
    public class PowerwallService : IPowerwallService
    {
        private readonly INetworkProcessRegistrator m_NetworkProcessRegistrator;
        private readonly INetworkSender m_NetworkSender;

        /// <summary>
        /// Without a context, SettingsChanged fires on whatever thread the registrator invokes its
        /// handler on.
        /// </summary>
        public PowerwallService(INetworkProcessRegistrator networkProcessRegistrator,
            INetworkSender networkSender) : this(networkProcessRegistrator, networkSender, null)
        {
        }

        public PowerwallService(INetworkProcessRegistrator networkProcessRegistrator,
            INetworkSender networkSender, SynchronizationContext synchronizationContext)
        {
            m_NetworkProcessRegistrator = networkProcessRegistrator;
            m_NetworkSender = networkSender;
            RegisterSettingsChangedProcess(synchronizationContext);
        }

        #region ipc messages that are send to the powerwall

        /// <summary>
        /// Carries EventArgs.Empty, so handlers must call the getters to read the new settings.
        /// </summary>
        public event EventHandler SettingsChanged;

        /// <summary>
        /// The context is checked once at registration, not per message, so the choice between
        /// raising directly and posting is fixed for the service's lifetime.
        /// </summary>
        private void RegisterSettingsChangedProcess(SynchronizationContext synchronizationContext)
        {
            if (synchronizationContext == null)
            {
                m_NetworkProcessRegistrator.RegisterProcess("Powerwall_ExternalProcess_SettingsChanged",
                    (object sender, CalmeTro.Networklib.ProcessEventArgs args) =>
                    {
                        SettingsChanged?.Invoke(this, EventArgs.Empty);
                    });
            }
            else
            {
                m_NetworkProcessRegistrator.RegisterProcess("Powerwall_ExternalProcess_SettingsChanged",
                    (object sender, CalmeTro.Networklib.ProcessEventArgs args) =>
                    {
                        // Post queues the call asynchronously on the context, such as a UI thread,
                        // so SettingsChanged runs after the network handler has returned.
                        synchronizationContext.Post(
                            state =>
                            {
                                SettingsChanged?.Invoke(this, EventArgs.Empty);
                            }, null);
                    });
            }
        }

        public void SetPowerwallTransform(CameraTransform cameraTransform)
        {
            MessagePayload payload = new MessagePayload();
            // Each of the three vectors is converted with an explicit cast to Vector3Payload. All
            // three go in one message, so the remote side gets position, target and up direction
            // together.
            payload.Add("Powerwall_Data_CameraPosition", (Vector3Payload)cameraTransform.CameraPosition);
            payload.Add("Powerwall_Data_TargetPosition", (Vector3Payload)cameraTransform.TargetPosition);
            payload.Add("Powerwall_Data_UpDirection", (Vector3Payload)cameraTransform.UpDirection);

            m_NetworkSender.Send("Powerwall_ViewRProcess_SetPowerwallTransform", payload);
        }

        public void ActivatePowerwallController()
        {
            // This Send overload takes no payload, so the command name alone carries the request.
            m_NetworkSender.Send("Powerwall_ViewRProcess_ActivatePowerwallController");
        }

        public void DeactivatePowerwallController()
        {
            m_NetworkSender.Send("Powerwall_ViewRProcess_DeactivatePowerwallController");
        }

        public void ActivatePowerwallMode(PowerwallMode mode)
        {
            MessagePayload payload = new MessagePayload();
            // The mode is added as is, and GetActiveModeAsync reads it back with
            // Get<PowerwallMode> under the same key.
            payload.Add("Powerwall_Data_Mode", mode);

            m_NetworkSender.Send("Powerwall_ViewRProcess_ActivatePowerwallMode", payload);
        }

        public Task<float> GetEyeDistanceAsync()
        {
            // The request key differs from the setter's process name, but the reply is read under
            // the same Powerwall_Data_EyeDistance key that SetEyeDistance sends.
            return m_NetworkSender.RequestDataAsync("Powerwall_EyeDistance",
                    1000f)
                .ContinueWith(x => x.Result?.Get<float>("Powerwall_Data_EyeDistance") ?? 0);
        }

        public void SetEyeDistance(float eyeDistance)
        {
            MessagePayload messagePayload = new MessagePayload();
            messagePayload.Add("Powerwall_Data_EyeDistance", eyeDistance);
            m_NetworkSender.Send("Powerwall_ViewRProcess_SetEyeDistance", messagePayload);
        }

        public void SetViewDistance(float viewDistance)
        {
            MessagePayload messagePayload = new MessagePayload();
            messagePayload.Add("Powerwall_Data_ViewDistance", viewDistance);
            m_NetworkSender.Send("Powerwall_ViewRProcess_SetViewDistance", messagePayload);
        }

        public Task<float> GetViewDistanceAsync()
        {
            return m_NetworkSender
                .RequestDataAsync("Powerwall_ViewDistance",
                    1000f)
                .ContinueWith(x => x.Result?.Get<float>("Powerwall_Data_ViewDistance") ?? 0);
        }

        public void SetViewHeight(float viewHeight)
        {
            MessagePayload messagePayload = new MessagePayload();
            // View height travels under Powerwall_Data_Height, which is the key GetViewHeightAsync
            // reads back.
            messagePayload.Add("Powerwall_Data_Height", viewHeight);
            m_NetworkSender.Send("Powerwall_ViewRProcess_SetViewHeight", messagePayload);
        }

        public Task<float> GetViewHeightAsync()
        {
            return m_NetworkSender
                .RequestDataAsync("Powerwall_ViewHeight",
                    1000f)
                .ContinueWith(x => x.Result?.Get<float>("Powerwall_Data_Height") ?? 0);
        }

        public Task<PowerwallMode> GetActiveModeAsync()
        {
            return m_NetworkSender
                .RequestDataAsync("Powerwall_RequestMode", 1000f)
                .ContinueWith(x => x.Result?.Get<PowerwallMode>("Powerwall_Data_Mode") ?? default(PowerwallMode));
        }

        public Task<bool> GetCalibrationActiveAsync()
        {
            // Here the same string serves as both the request key and the reply data key.
            return m_NetworkSender
                .RequestDataAsync("Powerwall_CalibrationState",
                    1000f)
                .ContinueWith(x => x.Result?.Get<bool>("Powerwall_CalibrationState") ?? false);
        }

        /// <summary>
        /// This command and the three below it send no payload and wait for no reply.
        /// </summary>
        public void StartPowerwall()
        {
            m_NetworkSender.Send("Powerwall_ViewRProcess_StartPowerwall");
        }

        public void StartPowerwallCalibration()
        {
            m_NetworkSender.Send("Powerwall_ViewRProcess_StartPowerwallCalibration");
        }

        public void SavePowerwallSettings()
        {
            m_NetworkSender.Send("Powerwall_ViewRProcess_SavePowerwallSettings");
        }

        public void LoadPowerwallSettings()
        {
            m_NetworkSender.Send("Powerwall_ViewRProcess_LoadPowerwallSettings");
        }
        #endregion
    }
}
