/*
 * Forwards viewport commands from the network to the camera viewport handler. The constructor
 * registers four process names: activate one viewport by identifier, add several from payload
 * data, remove one by identifier, and clear all. The class holds no sender, so none of these
 * processes gets a reply.
 */
using CalmeTro.NetworkServices.General;
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.ViewR.Unity.CameraViewPoint;
using CalmeTro.ViewR.Data;
using CalmeTro.NetworkServices.Payloads.Data;

namespace CalmeTro.NetworkServices.Executors
{
    public class ViewportServiceExecutor : INetworkServiceExecutor
    {
        private readonly ICameraViewportHandler m_CameraViewportHandler;
        private readonly INetworkProcessRegistrator m_Registrator;

        public ViewportServiceExecutor(ICameraViewportHandler cameraViewportHandler, INetworkProcessRegistrator registrator)
        {
            m_CameraViewportHandler = cameraViewportHandler;
            m_Registrator = registrator;

            m_Registrator.RegisterProcess("Viewport_ViewRProcess_Activate", ActivateViewport);
            m_Registrator.RegisterProcess("Viewport_ViewRProcess_AddMultiple", AddViewports);
            m_Registrator.RegisterProcess("Viewport_ViewRProcess_Remove", RemoveViewports);
            m_Registrator.RegisterProcess("Viewport_ViewRProcess_Clear", ClearViewports);
        }

        private void AddViewports(object sender, MessageEventArgs e)
        {
            var viewportPayloads = e.MessagePayload.Get<ViewportPayload[]>("Viewport_Data_ViewportData");
            foreach (var viewportPayload in viewportPayloads)
            {
                // Each payload is turned into a Viewport by explicit cast and added in array
                // order.
                m_CameraViewportHandler.AddViewport((Viewport)viewportPayload);
            }
        }

        private void ActivateViewport(object sender, MessageEventArgs e)
        {
            var id = e.MessagePayload.Get<string>("Viewport_Data_Identifier");
            m_CameraViewportHandler.ActivateViewport(id);
        }

        /// <summary>
        /// Only the single viewport named by Viewport_Data_Identifier is removed per message.
        /// </summary>
        private void RemoveViewports(object sender, MessageEventArgs e)
        {
            var id = e.MessagePayload.Get<string>("Viewport_Data_Identifier");
            m_CameraViewportHandler.RemoveViewport(id);
        }

        private void ClearViewports(object sender, MessageEventArgs e)
        {
            m_CameraViewportHandler.ClearViewports();
        }
    }
}
