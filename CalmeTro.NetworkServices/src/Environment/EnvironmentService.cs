/*
 * Exposes six scene settings of the remote process, each through a matched set of three: a
 * RequestData method that passes the current value to a callback, a setter that sends a new value,
 * and an external process that raises a Changed event. The setter and the response handler share
 * one Data key per setting, so a value is read back under the same name it was sent with. A
 * seventh registered process, EnvironmentMapApplied, has only an event here. Events carry null
 * arguments, so subscribers re-read values through the request methods.
 */
using System;
using CalmeTro.Networklib;
using CalmeTro.NetworkServices.General;
using CalmeTro.NetworkServices.Payloads;

namespace CalmeTro.NetworkServices.Environment
{
    public class EnvironmentService : IEnvironmentService
    {
        /// <summary>
        /// Used only for the constructor's registrations; later calls use the sender alone.
        /// </summary>
        private readonly INetworkProcessRegistrator m_NetworkProcessRegistrator;
        private readonly INetworkSender m_NetworkSender;

        public EnvironmentService(INetworkProcessRegistrator networkProcessRegistrator, INetworkSender networkSender)
        {
            m_NetworkProcessRegistrator = networkProcessRegistrator;
            m_NetworkSender = networkSender;
            // Each handler raises its event with null arguments. The handlers are registered once,
            // at construction, and every lambda captures this instance.
            m_NetworkProcessRegistrator.RegisterProcess("Environment_ExternalProcess_AmbientOcclusionChanged",
                (object sender, ProcessEventArgs args) => { AmbientOcclusionChanged?.Invoke(this, null); });
            m_NetworkProcessRegistrator.RegisterProcess("Environment_ExternalProcess_GridChanged",
                (object sender, ProcessEventArgs args) => { GridChanged?.Invoke(this, null); });
            m_NetworkProcessRegistrator.RegisterProcess("Environment_ExternalProcess_SunChanged",
                (object sender, ProcessEventArgs args) => { SunChanged?.Invoke(this, null); });
            m_NetworkProcessRegistrator.RegisterProcess("Environment_ExternalProcess_FreeRotationChanged",
                (object sender, ProcessEventArgs args) => { FreeRotationChanged?.Invoke(this, null); });
            m_NetworkProcessRegistrator.RegisterProcess("Environment_ExternalProcess_TeleportRangeChanged",
                (object sender, ProcessEventArgs args) => { TeleportRangeChanged?.Invoke(this, null); });
            // This is the only registered process without a matching request or setter in this
            // class.
            m_NetworkProcessRegistrator.RegisterProcess("Environment_ExternalProcess_EnvironmentMapApplied",
                (object sender, ProcessEventArgs args) => { EnvironmentMapApplied?.Invoke(this, null); });
            m_NetworkProcessRegistrator.RegisterProcess("Environment_ExternalProcess_BloomChanged",
                (object sender, ProcessEventArgs args) => { BloomChanged?.Invoke(this, null); });
        }

        #region Environment Data Requests
        /// <summary>
        /// Each request names a Request key for the remote process and passes the Data key, the
        /// reply payload and the receiver to NetworkServiceResponseHandler.HandleResponse.
        /// </summary>
        public void RequestDataAmbientOcclusion(Action<bool> responseReceiver)
        {
            m_NetworkSender.RequestData("Environment_Request_AmbientOcclusion", payload => NetworkServiceResponseHandler.HandleResponse("Environment_Data_AmbientOcclusion", payload, responseReceiver));
        }
        
        public void RequestDataGrid(Action<bool> responseReceiver)
        {
            m_NetworkSender.RequestData("Environment_Request_Grid", payload => NetworkServiceResponseHandler.HandleResponse("Environment_Data_Grid", payload, responseReceiver));
        }

        public void RequestDataSun(Action<bool> responseReceiver)
        { 
            m_NetworkSender.RequestData("Environment_Request_Sun", payload => NetworkServiceResponseHandler.HandleResponse("Environment_Data_Sun", payload, responseReceiver));
        }
        
        public void RequestDataFreeRotation(Action<bool> responseReceiver)
        {
            m_NetworkSender.RequestData("Environment_Request_FreeRotation", payload => NetworkServiceResponseHandler.HandleResponse("Environment_Data_FreeRotation", payload, responseReceiver));
        }
        
        /// <summary>
        /// This is the only non-bool setting: the receiver takes a float, matching the float that
        /// SetTeleportRange sends.
        /// </summary>
        public void RequestDataTeleportRange(Action<float> responseReceiver)
        {
            m_NetworkSender.RequestData("Environment_Request_TeleportRange", payload => NetworkServiceResponseHandler.HandleResponse("Environment_Data_TeleportRange", payload, responseReceiver));
        }

        public void RequestDataBloom(Action<bool> responseReceiver)
        {
            m_NetworkSender.RequestData("Environment_Request_Bloom", payload => NetworkServiceResponseHandler.HandleResponse("Environment_Data_Bloom", payload, responseReceiver));
        }
        #endregion

        #region Environment Setters
        /// <summary>
        /// Each setter builds a fresh payload holding one value under the setting's Data key, sends
        /// it and returns without waiting. This class never raises its Changed event from a setter.
        /// </summary>
        public void SetAmbientOcclusion(bool isActive)
        {
            MessagePayload messagePayload = new MessagePayload();
            messagePayload.Add("Environment_Data_AmbientOcclusion", isActive);
            m_NetworkSender.Send("Environment_ViewRProcess_SetAmbientOcclusion", messagePayload);
        }

        public void SetGrid(bool isActive)
        {
            MessagePayload messagePayload = new MessagePayload();
            messagePayload.Add("Environment_Data_Grid", isActive);
            m_NetworkSender.Send("Environment_ViewRProcess_SetGrid", messagePayload);
        }
   
        public void SetSun(bool isActive)
        {
            MessagePayload messagePayload = new MessagePayload();
            messagePayload.Add("Environment_Data_Sun", isActive);
            m_NetworkSender.Send("Environment_ViewRProcess_SetSun", messagePayload);
        }
   
        public void SetFreeRotation(bool isActive)
        {
            MessagePayload messagePayload = new MessagePayload();
            messagePayload.Add("Environment_Data_FreeRotation", isActive);
            m_NetworkSender.Send("Environment_ViewRProcess_SetFreeRotation", messagePayload);
        }
        
        /// <summary>
        /// The float is sent as given. No range check is made here, so negative or NaN values reach
        /// the remote process unchanged.
        /// </summary>
        public void SetTeleportRange(float value)
        {
            MessagePayload messagePayload = new MessagePayload();
            messagePayload.Add("Environment_Data_TeleportRange", value);
            m_NetworkSender.Send("Environment_ViewRProcess_SetTeleportRange", messagePayload);
        }
   
        /// <summary>
        /// Follows the same pattern as the other bool setters: both true and false are sent, with
        /// no check against the current state.
        /// </summary>
        public void SetBloom(bool isActive)
        {
            MessagePayload messagePayload = new MessagePayload();
            messagePayload.Add("Environment_Data_Bloom", isActive);
            m_NetworkSender.Send("Environment_ViewRProcess_SetBloom", messagePayload);
        }
        #endregion

        #region Environment Events
        /// <summary>
        /// Raised only from the handlers registered in the constructor, never by the setters.
        /// </summary>
        public event EventHandler<ProcessEventArgs> AmbientOcclusionChanged;
        public event EventHandler<ProcessEventArgs> GridChanged;
        public event EventHandler<ProcessEventArgs> SunChanged;
        public event EventHandler<ProcessEventArgs> FreeRotationChanged;
        public event EventHandler<ProcessEventArgs> TeleportRangeChanged;
        public event EventHandler<ProcessEventArgs> EnvironmentMapApplied;
        public event EventHandler<ProcessEventArgs> BloomChanged;
        #endregion
    }
}
