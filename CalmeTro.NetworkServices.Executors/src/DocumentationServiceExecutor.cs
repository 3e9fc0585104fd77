/*
 * Links the documentation view model's file path and progress flag to the network. A change to
 * either is announced with a notice that carries no payload. The path can be set by message, and
 * both values are returned only through request processes. On connect both notices are sent, so a
 * new peer fetches the current values.
 */
using System;
using CalmeTro.Networklib;
using CalmeTro.NetworkServices.General;
using CalmeTro.ViewR.Unity.UI.ViewModel;

namespace CalmeTro.NetworkServices.Executors
{
    public class DocumentationServiceExecutor : INetworkServiceExecutor
    {
        private IDocumentationViewModel m_DocumentationViewModel;
        private INetworkProcessRegistrator m_Registrator;
        private INetworkSender m_NetworkSender;

        public DocumentationServiceExecutor(IDocumentationViewModel documentationViewModel,
            INetworkProcessRegistrator registrator,
            INetworkSender networkSender)
        {
            m_DocumentationViewModel = documentationViewModel;
            m_Registrator = registrator;
            m_NetworkSender = networkSender;

            m_DocumentationViewModel.FilePathChanged += OnFilePathChanged;
            m_DocumentationViewModel.InProgressChanged += OnInProgressChanged;

            m_Registrator.RegisterProcess("Documentation_ViewRProcess_SetFilePath", SetFilePathOnExecuted);
            m_Registrator.RegisterProcess("Documentation_Request_FilePath", RespondWithFilePath);
            m_Registrator.RegisterProcess("Documentation_Request_InProgress", RespondWithInProgress);
            
            m_Registrator.RegisterToConnectedEvent(sender => OnConnected());
        }

        /// <summary>
        /// Sends both notices with null event args; the handlers ignore their arguments.
        /// </summary>
        private void OnConnected()
        {
            OnFilePathChanged(this, null);
            OnInProgressChanged(this, null);
        }

        private void OnFilePathChanged(object sender, EventArgs eventArgs)
        {
            m_NetworkSender.Send("Documentation_ExternalProcess_FilePathChanged");
        }

        private void OnInProgressChanged(object sender, EventArgs e)
        {
            m_NetworkSender.Send("Documentation_ExternalProcess_InProgressChanged");
        }

        /// <summary>
        /// Only the path can be set remotely; InProgress can only be read over the network.
        /// </summary>
        private void SetFilePathOnExecuted(object source, MessageEventArgs messageEventArgs)
        {
            m_DocumentationViewModel.FilePath = messageEventArgs.MessagePayload.Get<string>("Documentation_Data_FilePath");
        }

        private void RespondWithFilePath(object sender, ProcessEventArgs e)
        {
            var responsePayload = new NetworkServices.Payloads.MessagePayload();
            responsePayload.Add("Documentation_Data_FilePath", m_DocumentationViewModel.FilePath);
            m_NetworkSender.SendDataResponse(e, responsePayload);
        }

        /// <summary>
        /// InProgress is read when the request arrives, so a reply reflects the state after any
        /// notice that prompted it.
        /// </summary>
        private void RespondWithInProgress(object sender, ProcessEventArgs e)
        {
            var responsePayload = new NetworkServices.Payloads.MessagePayload();
            responsePayload.Add("Documentation_Data_InProgress", m_DocumentationViewModel.InProgress);
            m_NetworkSender.SendDataResponse(e, responsePayload);
        }
    }
}
