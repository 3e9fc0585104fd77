/*
 * Relays a documentation file path and an in-progress flag to and from the remote process.
 * SetFilePath sends the path, the two RequestData methods fetch the current values into callbacks,
 * and two registered external processes raise FilePathChanged and InProgressChanged.
 */
using CalmeTro.Networklib;
using CalmeTro.NetworkServices.General;
using CalmeTro.NetworkServices.Payloads;
using System;

namespace CalmeTro.NetworkServices.Documentation
{
    public class DocumentationService : IDocumentationService
    {
        private INetworkProcessRegistrator m_Registrator;
        private INetworkSender m_NetworkSender;

        public DocumentationService(INetworkProcessRegistrator registrator, INetworkSender networkSender)
        {
            m_Registrator = registrator;
            m_NetworkSender = networkSender;
            // Both handlers raise their event with null arguments, so subscribers are told only
            // that a value changed and can fetch it with the matching RequestData method.
            m_Registrator.RegisterProcess("Documentation_ExternalProcess_FilePathChanged",
                (object sender, ProcessEventArgs args) => { FilePathChanged?.Invoke(this, null); });
            m_Registrator.RegisterProcess("Documentation_ExternalProcess_InProgressChanged",
                (object sender, ProcessEventArgs args) => { InProgressChanged?.Invoke(this, null); });
        }

        public void SetFilePath(string path)
        {
            MessagePayload messagePayload = new MessagePayload();
            // Sent under the same key that RequestDataFilePath reads its reply from.
            messagePayload.Add("Documentation_Data_FilePath", path);
            m_NetworkSender.Send("Documentation_ViewRProcess_SetFilePath", messagePayload);
        }

        public void RequestDataFilePath(Action<string> responseReceiver)
        {
            m_NetworkSender.RequestData("Documentation_Request_FilePath", payload => NetworkServiceResponseHandler.HandleResponse("Documentation_Data_FilePath", payload, responseReceiver));
        }

        public void RequestDataInProgress(Action<bool> responseReceiver)
        {
            // Request and reply use different keys: the Request key names the process, and the
            // Data key names the field taken from the reply.
            m_NetworkSender.RequestData("Documentation_Request_InProgress", payload => NetworkServiceResponseHandler.HandleResponse("Documentation_Data_InProgress", payload, responseReceiver));
        }

        #region Documentation Events
        public event EventHandler<ProcessEventArgs> FilePathChanged;
        public event EventHandler<ProcessEventArgs> InProgressChanged;
        #endregion
    }
}
