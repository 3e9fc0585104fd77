/*
 * Manages viewports in the remote viewer by sending keyed messages: add one or many, remove or
 * activate one by id, or clear all. Nothing is tracked locally, and no reply is awaited.
 */
using CalmeTro.NetworkServices.General;
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.NetworkServices.Payloads.Data;

namespace CalmeTro.NetworkServices {
    public class ViewportService : IViewportService {
        private readonly INetworkProcessRegistrator m_Registrator;
        private readonly INetworkSender             m_NetworkSender;

        public ViewportService(INetworkProcessRegistrator registrator, INetworkSender networkSender) {
            m_Registrator   = registrator;
            m_NetworkSender = networkSender;
        }

        /// <summary>
        /// Wraps the single payload into a one-element array, so the remote always receives the
        /// AddMultiple message with an array.
        /// </summary>
        public void AddViewport(ViewportPayload viewportPayload) {
            AddViewports(new[] {viewportPayload});
        }

        public void AddViewports(ViewportPayload[] viewportPayloads) {
            var          payload = new MessagePayload();
            payload.Add("Viewport_Data_ViewportData", viewportPayloads);
            m_NetworkSender.Send("Viewport_ViewRProcess_AddMultiple", payload);
        }

        /// <summary>
        /// Remove and Activate both send the id under Viewport_Data_Identifier and differ only in
        /// message name.
        /// </summary>
        public void RemoveViewport(string id) {
            var payload = new MessagePayload();
            payload.Add("Viewport_Data_Identifier", id);
            m_NetworkSender.Send("Viewport_ViewRProcess_Remove",        payload);
        }
        
        public void ActivateViewport(string id) {
            var payload = new MessagePayload();
            payload.Add("Viewport_Data_Identifier", id);
            m_NetworkSender.Send("Viewport_ViewRProcess_Activate", payload);
        }

        public void ClearViewports() {
            m_NetworkSender.Send("Viewport_ViewRProcess_Clear");
        }
    }
}
