/*
 * On each executor OnSend, sends the independent viewport's position, rotation and enabled state
 * as a ViewportPayload, but only while the viewport interface reports Moved. The interface is
 * resolved by its Zenject installer ID. Moved is not reset here, so the send frequency depends on
 * IViewportInterface.
 */
using Zenject;
using CalmeTro.ViewR.Collaboration.Communication;
using CalmeTro.ViewR.Collaboration.Interfaces;
using CalmeTro.ViewR.Collaboration.Payloads;

namespace CalmeTro.ViewR.Collaboration.Sender
{
    public class ViewportSender : ICollaborationSender
    {
        #region Members

        private readonly IPayloadForwarder m_PayloadForwarder;
        private readonly IViewportInterface m_ViewportInterface;

        #endregion

        public ICollaborationSenderExecutor CollaborationSenderExecutor { get; }

        #region Constructor

        public ViewportSender(ICollaborationSenderExecutor collaborationSenderExecutor, IPayloadForwarder payloadForwarder, [Inject(Id = CollaborationInstallerID.ViewportInterface)] IViewportInterface viewportInterface)
        {
            CollaborationSenderExecutor = collaborationSenderExecutor;
            m_PayloadForwarder = payloadForwarder;
            m_ViewportInterface = viewportInterface;
            CollaborationSenderExecutor.OnSend += (sender, args) => SendIndependantCamera();
        }

        #endregion

        #region Methods

        private void SendIndependantCamera()
        {
            // The enabled flag only goes out together with a Moved report. A change of IsEnabled
            // alone is not sent while Moved is false.
            if (!m_ViewportInterface.Moved)
                return;

            m_PayloadForwarder.SendViewport(new ViewportPayload() { Position = m_ViewportInterface.Position, Rotation = m_ViewportInterface.Rotation, Enabled = m_ViewportInterface.IsEnabled });
        }

        #endregion
    }
}
