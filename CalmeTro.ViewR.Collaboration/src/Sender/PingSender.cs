/*
 * Sends a ping through the payload forwarder once every sendInterval + 1 OnSend events raised by
 * the executor. The default interval is 135.
 */
using CalmeTro.ViewR.Collaboration.Communication;

namespace CalmeTro.ViewR.Collaboration.Sender
{
    public class PingSender : ICollaborationSender
    {
        #region Members

        private readonly IPayloadForwarder m_PayloadForwarder;
        private readonly uint m_SendInterval;
        private uint m_SendTimer;

        #endregion

        public ICollaborationSenderExecutor CollaborationSenderExecutor { get; }

        #region Constructor

        public PingSender(ICollaborationSenderExecutor collaborationSenderExecutor, IPayloadForwarder payloadForwarder, uint sendInterval = 135)
        {
            CollaborationSenderExecutor = collaborationSenderExecutor;
            CollaborationSenderExecutor.OnSend += (sender, args) => SendPing();
            m_PayloadForwarder = payloadForwarder;
            m_SendInterval = sendInterval;
        }

        #endregion

        #region Methods

        /// <summary>
        /// With interval 135, calls 1 to 135 raise the timer from 0 to 135, and call 136 resets it
        /// and pings, giving one ping per 136 calls. With interval 0, every call pings.
        /// </summary>
        private void SendPing()
        {
            if (m_SendTimer < m_SendInterval)
            {
                m_SendTimer++;
                return;
            }

            m_SendTimer = 0;
            m_PayloadForwarder.SendPing();
        }

        #endregion
    }
}
