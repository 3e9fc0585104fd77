/*
 * Links the license date between this side and the remote process. SetLicenseDate sends a value,
 * RequestDataLicenseDate asks for the current one and passes it to a callback, and a registered
 * external process raises LicenseDateChanged.
 */
using CalmeTro.NetworkServices.General;
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.Networklib;
using System;

namespace CalmeTro.NetworkServices.About
{
    public class AboutService : IAboutService
    {
        private INetworkProcessRegistrator m_Registrator;
        private INetworkSender m_NetworkSender;

        public AboutService(INetworkProcessRegistrator registrator, INetworkSender networkSender)
        {
            m_Registrator = registrator;
            m_NetworkSender = networkSender;
            // The handler raises LicenseDateChanged with null arguments, so subscribers learn only
            // that the date changed and read the value through RequestDataLicenseDate.
            m_Registrator.RegisterProcess("About_ExternalProcess_LicenseDateChanged",
                (object sender, ProcessEventArgs args) => { LicenseDateChanged?.Invoke(this, null); });
        }

        public void SetLicenseDate(string cameraName)
        {
            MessagePayload messagePayload = new MessagePayload();
            // The argument is sent under the same key that RequestDataLicenseDate reads its reply
            // from.
            messagePayload.Add("About_Data_LicenseDate", cameraName);
            m_NetworkSender.Send("About_ViewRProcess_SetLicenseDate", messagePayload);
        }

        public void RequestDataLicenseDate(Action<string> responseReceiver)
        {
            m_NetworkSender.RequestData("About_Request_LicenseDate", payload => NetworkServiceResponseHandler.HandleResponse("About_Data_LicenseDate", payload, responseReceiver));
        }

        #region About Events
        public event EventHandler<ProcessEventArgs> LicenseDateChanged;
        #endregion
    }
}
