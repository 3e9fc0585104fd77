/*
 * Drives the senders once per frame as a Zenject ITickable. While the client is enabled and its
 * connection is alive, each tick raises the executor's send event; otherwise each tick raises
 * reset. Senders subscribe to the executor in their own constructors, so the list stored here is
 * never called.
 */
using CalmeTro.ViewR.Collaboration.Communication;
using System.Collections.Generic;
using Zenject;

namespace CalmeTro.ViewR.Collaboration.Sender
{
    public class CollaborationSenderCollection : ITickable
    {
        private readonly ICollaborationClient m_CollaborationClient;
        private readonly ICollaborationSenderExecutor m_CollaborationSenderExecutor;
        private readonly List<ICollaborationSender> m_Senders;

        public CollaborationSenderCollection(ICollaborationSenderExecutor collaborationSenderExecutor,
            ICollaborationClient collaborationClient,
            List<ICollaborationSender> senders)
        {
            m_CollaborationSenderExecutor = collaborationSenderExecutor;
            m_CollaborationClient = collaborationClient;
            // Copying into a new list means later changes to the injected list do not affect this
            // one.
            m_Senders = new List<ICollaborationSender>();
            foreach (var sender in senders)
                m_Senders.Add(sender);
        }

        public void Tick()
        {
            if (m_CollaborationClient.Enabled && m_CollaborationClient.ConnectionAlive)
            {
                m_CollaborationSenderExecutor.Send();
            }
            else
            {
                m_CollaborationSenderExecutor.Reset();
            }
        }
    }
}
