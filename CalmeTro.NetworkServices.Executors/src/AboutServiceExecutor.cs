/*
 * Bridges the about view model's license date to the network. Incoming messages set the date,
 * requests get it back in a data response, and each change is announced with a notice that carries
 * no payload, so the remote side asks for the new value. The constructor subscribes and registers
 * everything, so the executor works as soon as it is built.
 */
using System;
using CalmeTro.Networklib;
using CalmeTro.NetworkServices.General;
using CalmeTro.ViewR.Unity.UI.ViewModel;

namespace CalmeTro.NetworkServices.Executors
{
    public class AboutServiceExecutor : INetworkServiceExecutor
    {
        private IAboutViewModel m_AboutViewModel;
        private INetworkProcessRegistrator m_Registrator;
        private INetworkSender m_NetworkSender;

        public AboutServiceExecutor(IAboutViewModel aboutViewModel, INetworkProcessRegistrator registrator, INetworkSender networkSender)
        {
            m_AboutViewModel = aboutViewModel;
            m_Registrator = registrator;
            m_NetworkSender = networkSender;

            m_AboutViewModel.LicenseDateChanged += OnLicenseDateChanged;

            m_Registrator.RegisterProcess("About_ViewRProcess_SetLicenseDate", SetLicenseDateOnExecuted);
            m_Registrator.RegisterProcess("About_Request_LicenseDate", RespondWithLicenseDate);
            
            // On each connection the change notice is sent once with null event args, so a newly
            // connected peer knows to fetch the current date.
            m_Registrator.RegisterToConnectedEvent(sender => OnLicenseDateChanged(this, null));
        }

        private void OnLicenseDateChanged(object sender, EventArgs e)
        {
            m_NetworkSender.Send("About_ExternalProcess_LicenseDateChanged");
        }

        private void SetLicenseDateOnExecuted(object source, MessageEventArgs messageEventArgs)
        {
            m_AboutViewModel.LicenseDate = messageEventArgs.MessagePayload.Get<string>("About_Data_LicenseDate");
        }

        private void RespondWithLicenseDate(object sender, ProcessEventArgs e)
        {
            var responsePayload = new Payloads.MessagePayload();
            responsePayload.Add("About_Data_LicenseDate", m_AboutViewModel.LicenseDate);
            m_NetworkSender.SendDataResponse(e, responsePayload);
        }
    }
}
