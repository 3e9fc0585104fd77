/*
 * Exposes powerwall display settings over the network. Incoming processes start placement or
 * calibration, switch the screen mode, change eye distance, view distance and view height, save or
 * load settings, and set the camera transform; query processes reply with the current values. Most
 * changes, each PlacementActiveChanged event and each new connection lead to a payload-free
 * "Powerwall_ExternalProcess_SettingsChanged" broadcast, which prompts peers to query again. The
 * two mode conversions are not inverses: TwoD and AdvancedMono2D both report as MONO_2D, and
 * MONO_2D is written back as AdvancedMono2D.
 */
using CalmeTro.AdvancedScreenToolkit;
using CalmeTro.Networklib;
using CalmeTro.NetworkServices.General;
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.NetworkServices.Payloads.Data;
using CalmeTro.NetworkServices.Powerwall;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Unity.Powerwall;
using CalmeTro.ViewR.Unity.Utils;

namespace CalmeTro.NetworkServices.Executors
{
    public class PowerwallServiceExecutor : INetworkServiceExecutor
    {
        /// <summary>
        /// Source of placement state, calibration and camera transform; the other settings live on
        /// m_AdvancedLayoutHandler.
        /// </summary>
        private readonly IPowerwallView m_PowerwallView;
        private readonly IAdvancedLayoutHandler m_AdvancedLayoutHandler;
        private readonly INetworkProcessRegistrator m_Registrator;
        private readonly INetworkSender m_NetworkSender;

        public PowerwallServiceExecutor(IPowerwallView powerwallView, IAdvancedLayoutHandler advancedLayoutHandler, INetworkProcessRegistrator registrator, INetworkSender networkSender)
        {
            m_PowerwallView = powerwallView;
            m_AdvancedLayoutHandler = advancedLayoutHandler;
            m_Registrator = registrator;
            m_NetworkSender = networkSender;

            RegisterToPowerwallViewEvents();
            RegisterProcesses();
            // NotifyClientsOfStateChange has an optional int parameter, so it can be passed
            // directly as the connected callback; the value it receives is ignored.
            m_Registrator.RegisterToConnectedEvent(NotifyClientsOfStateChange);
        }

        private void RegisterToPowerwallViewEvents()
        {
            // The lambda ignores both the sender and the new value; a peer gets only the broadcast
            // and must ask "Powerwall_CalibrationState" for the actual state.
            m_PowerwallView.PlacementActiveChanged += (sender, b) => NotifyClientsOfStateChange();
        }

        void RegisterProcesses()
        {
            // Command processes that take ProcessEventArgs read no payload. The others take
            // MessageEventArgs and each read one or three values.
            m_Registrator.RegisterProcess("Powerwall_ViewRProcess_StartPowerwallCalibration", StartPowerwallCalibration);
            m_Registrator.RegisterProcess("Powerwall_ViewRProcess_StartPowerwall", StartPowerwall);
            m_Registrator.RegisterProcess("Powerwall_ViewRProcess_ActivatePowerwallMode", ActivateModeOnExecuted);
            m_Registrator.RegisterProcess("Powerwall_ViewRProcess_SetEyeDistance", SetEyeDistance);
            m_Registrator.RegisterProcess("Powerwall_ViewRProcess_SetViewDistance", SetViewDistance);
            m_Registrator.RegisterProcess("Powerwall_ViewRProcess_SetViewHeight", SetViewHeight);
            m_Registrator.RegisterProcess("Powerwall_ViewRProcess_SavePowerwallSettings", SavePowerwallSettings);
            m_Registrator.RegisterProcess("Powerwall_ViewRProcess_LoadPowerwallSettings", LoadPowerwallSettings);
            m_Registrator.RegisterProcess("Powerwall_ViewRProcess_SetPowerwallTransform", SetCameraTransform);


            // Query process names do not follow the "ViewRProcess" pattern. Reply keys mostly use
            // the "Powerwall_Data_" form, but the calibration state reply is keyed with the same
            // string as its process name.
            m_Registrator.RegisterProcess("Powerwall_RequestMode", RespondWithPowerwallMode);
            m_Registrator.RegisterProcess("Powerwall_EyeDistance", RespondWithEyeDistance);
            m_Registrator.RegisterProcess("Powerwall_ViewDistance", RespondWithViewDistance);
            m_Registrator.RegisterProcess("Powerwall_ViewHeight", RespondWithViewHeight);
            m_Registrator.RegisterProcess("Powerwall_CalibrationState", RespondWithCalibrationState);
        }

        #region Remote query callbacks
        void RespondWithCalibrationState(object sender, ProcessEventArgs e)
        {
            // The placement flag is what is reported as the calibration state.
            bool isActive = m_PowerwallView.PlacementActive;

            MessagePayload messagePayload = new MessagePayload();
            messagePayload.Add("Powerwall_CalibrationState", isActive);
            m_NetworkSender.SendDataResponse(e, messagePayload);
        }

        void StartPowerwall(object sender, ProcessEventArgs e)
        {
            // Followed by a broadcast, unlike StartPowerwallCalibration, which sends none.
            m_PowerwallView.LoadOrCalibrateViewport();
            NotifyClientsOfStateChange();
        }

        private void SetViewHeight(object sender, MessageEventArgs messageEventArgs)
        {
            // The same key, "Powerwall_Data_Height", is used for the reply in
            // RespondWithViewHeight, so a value can be read and written back unchanged.
            float viewHeight = messageEventArgs.MessagePayload.Get<float>("Powerwall_Data_Height");
            m_AdvancedLayoutHandler.ViewHeight = viewHeight;
            NotifyClientsOfStateChange();
        }

        private void RespondWithEyeDistance(object sender, ProcessEventArgs e)
        {
            MessagePayload sendMessage = new MessagePayload();
            float eyeDistance = m_AdvancedLayoutHandler.EyeDistance;
            sendMessage.Add("Powerwall_Data_EyeDistance", eyeDistance);

            m_NetworkSender.SendDataResponse(e, sendMessage);
        }

        private void RespondWithViewDistance(object sender, ProcessEventArgs e)
        {
            MessagePayload sendMessage = new MessagePayload();
            // The value read here is the view distance, sent under the key that SetViewDistance
            // reads.
            float eyeDistance = m_AdvancedLayoutHandler.ViewDistance;
            sendMessage.Add("Powerwall_Data_ViewDistance", eyeDistance);

            m_NetworkSender.SendDataResponse(e, sendMessage);
        }

        private void RespondWithPowerwallMode(object sender, ProcessEventArgs e)
        {
            MessagePayload sendMessage = new MessagePayload();
            // For example, if the handler is in TwoD, the peer receives MONO_2D. If the peer sends
            // that mode back through ActivatePowerwallMode, the handler switches to
            // AdvancedMono2D, not TwoD.
            PowerwallMode powerwallMode = ConvertToPowerwallMode(m_AdvancedLayoutHandler.AdvancedScreenMode);
            sendMessage.Add("Powerwall_Data_Mode", powerwallMode);

            m_NetworkSender.SendDataResponse(e, sendMessage);
        }

        private void SetViewDistance(object sender, MessageEventArgs messageEventArgs)
        {
            float viewDistance = messageEventArgs.MessagePayload.Get<float>("Powerwall_Data_ViewDistance");
            m_AdvancedLayoutHandler.ViewDistance = viewDistance;
            NotifyClientsOfStateChange();
        }

        private void SetEyeDistance(object sender, MessageEventArgs messageEventArgs)
        {
            // The float is assigned without any range check in this method, then a broadcast
            // follows.
            float eye_dist = messageEventArgs.MessagePayload.Get<float>("Powerwall_Data_EyeDistance");
            m_AdvancedLayoutHandler.EyeDistance = eye_dist;
            NotifyClientsOfStateChange();
        }
        #endregion
        #region Remote command callbacks
        void StartPowerwallCalibration(object source, ProcessEventArgs e)
        {
            // Sends no broadcast itself.
            m_PowerwallView.CalibrateViewport();
        }

        void SavePowerwallSettings(object sender, ProcessEventArgs e)
        {
            // A broadcast follows Save as well, even though Save is not shown to change any value.
            m_AdvancedLayoutHandler.Save();
            NotifyClientsOfStateChange();
        }

        void LoadPowerwallSettings(object sender, ProcessEventArgs e)
        {
            // After Load the handler's values may all differ, so the broadcast prompts peers to
            // query each of them again.
            m_AdvancedLayoutHandler.Load();
            NotifyClientsOfStateChange();
        }

        private static PowerwallMode ConvertToPowerwallMode(AdvancedScreenMode screenMode)
        {
            // Every AdvancedScreenMode not listed, including any added later, falls to MONO_2D.
            switch (screenMode)
            {
                case AdvancedScreenMode.TwoD:
                    return PowerwallMode.MONO_2D;
                case AdvancedScreenMode.AdvancedMono2D:
                    return PowerwallMode.MONO_2D;
                case AdvancedScreenMode.Static:
                    return PowerwallMode.MONO;
                case AdvancedScreenMode.Kiesel:
                    return PowerwallMode.STEREO;
                case AdvancedScreenMode.AdvancedStereo:
                    return PowerwallMode.STEREO_ADVANCED;
                default:
                    return PowerwallMode.MONO_2D;
            }
        }

        private void ActivateModeOnExecuted(object sender, MessageEventArgs messageEventArgs)
        {
            // The mode comes from the payload as a PowerwallMode; a value that matches no case
            // becomes TwoD through the default branch below.
            PowerwallMode powerwallMode = messageEventArgs.MessagePayload.Get<PowerwallMode>("Powerwall_Data_Mode");
            AdvancedScreenMode advancedScreenModes = ConvertToAdvancedScreenMode(powerwallMode);
            m_AdvancedLayoutHandler.AdvancedScreenMode = advancedScreenModes;
            NotifyClientsOfStateChange();
        }

        /// <summary>
        /// Maps MONO_2D to AdvancedMono2D, MONO to Static, STEREO to Kiesel, STEREO_ADVANCED to
        /// AdvancedStereo, and anything else to TwoD.
        /// </summary>
        private static AdvancedScreenMode ConvertToAdvancedScreenMode(PowerwallMode powerwallMode)
        {
            switch (powerwallMode)
            {
                case PowerwallMode.MONO_2D:
                    return AdvancedScreenMode.AdvancedMono2D;
                case PowerwallMode.MONO:
                    return AdvancedScreenMode.Static;
                case PowerwallMode.STEREO:
                    return AdvancedScreenMode.Kiesel;
                case PowerwallMode.STEREO_ADVANCED:
                    return AdvancedScreenMode.AdvancedStereo;
                default:
                    return AdvancedScreenMode.TwoD;
            }
        }

        private void SetCameraTransform(object sender, MessageEventArgs messageEventArgs)
        {
            // Three Vector3Payload values are read under separate keys; each is cast explicitly to
            // Vector3 below.
            Vector3Payload leftHandCameraPosition = messageEventArgs.MessagePayload.Get<Vector3Payload>("Powerwall_Data_CameraPosition");
            Vector3Payload leftHandTargetPosition = messageEventArgs.MessagePayload.Get<Vector3Payload>("Powerwall_Data_TargetPosition");
            Vector3Payload leftHandUpDirection = messageEventArgs.MessagePayload.Get<Vector3Payload>("Powerwall_Data_UpDirection");

            // The constructor arguments are, in order, camera position, target position and up
            // direction.
            CameraTransform leftHandTransform = new CameraTransform((Vector3)leftHandCameraPosition, (Vector3)leftHandTargetPosition, (Vector3)leftHandUpDirection);
            CameraTransform rightHandTransform = ConvertCameraTransformToLeftHandedCoordinateSystem(leftHandTransform);

            // The view receives only the converted transform. No broadcast is sent for camera
            // changes, and no query process returns the transform.
            m_PowerwallView.SetCameraTransform(rightHandTransform);
        }

        private void RespondWithViewHeight(object sender, ProcessEventArgs e)
        {
            float viewHeight = m_AdvancedLayoutHandler.ViewHeight;
            MessagePayload messagePayload = new MessagePayload();
            messagePayload.Add("Powerwall_Data_Height", viewHeight);
            m_NetworkSender.SendDataResponse(e, messagePayload);
        }

        /// <summary>
        /// Every broadcast is identical and carries no data, whichever setting changed.
        /// </summary>
        void NotifyClientsOfStateChange(int id = 0)
        {
            m_NetworkSender.Send("Powerwall_ExternalProcess_SettingsChanged");
        }

        private static CameraTransform ConvertCameraTransformToLeftHandedCoordinateSystem(CameraTransform rightTransform)
        {
            // A new converter is created on each call.
            COSConverter cosConverter = new COSConverter();
            // A new transform is built from the three vectors of the argument, each mapped through
            // TransformPointToViewRLHS; the argument itself is only read.
            CameraTransform leftTransform = new CameraTransform
            {
                CameraPosition = cosConverter.TransformPointToViewRLHS(rightTransform.CameraPosition),
                TargetPosition = cosConverter.TransformPointToViewRLHS(rightTransform.TargetPosition),
                UpDirection = cosConverter.TransformPointToViewRLHS(rightTransform.UpDirection),
            };
            return leftTransform;
        }

        #endregion


    }
}
