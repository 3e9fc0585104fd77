/*
 * Whenever the executor raises OnSend, sends the cutplane's active flag, local position and local
 * rotation through the payload forwarder, but only while CutplaneChanged reports true. The
 * subscription is made in the constructor. Nothing here resets CutplaneChanged, so how often this
 * sends depends on ICutplaneData.
 */
using CalmeTro.ViewR.Collaboration.Communication;
using CalmeTro.ViewR.Collaboration.Interfaces;

// ReSharper disable InconsistentNaming

namespace CalmeTro.ViewR.Collaboration.Sender
{
    public class CutplaneSender : ICollaborationSender
    {
        #region Members

        private readonly IPayloadForwarder m_PayloadForwarder;
        private readonly ICutplaneData m_CutplaneData;

        #endregion

        /// <summary>
        /// The executor whose OnSend event triggers every send attempt of this class.
        /// </summary>
        public ICollaborationSenderExecutor CollaborationSenderExecutor { get; }

        #region Constructor

        public CutplaneSender(ICollaborationSenderExecutor collaborationSenderExecutor, IPayloadForwarder payloadForwarder, ICutplaneData cutplaneData)
        {
            CollaborationSenderExecutor = collaborationSenderExecutor;
            m_PayloadForwarder = payloadForwarder;
            m_CutplaneData = cutplaneData;

            CollaborationSenderExecutor.OnSend += (sender, args) => SendCutPlane();
        }

        #endregion

        #region Methods

        private void SendCutPlane()
        {
            if(m_CutplaneData.CutplaneChanged)
                m_PayloadForwarder.SendCutplane(m_CutplaneData.ActiveSelf, m_CutplaneData.LocalPosition, m_CutplaneData.LocalRotation);
        }

        #endregion
    }
}
