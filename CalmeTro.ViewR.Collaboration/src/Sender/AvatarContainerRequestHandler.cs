/*
 * Answers queued avatar container requests on each send tick. When the executor raises OnSend, the
 * handler takes one pending request, if any, which gives a connection id and the requested avatar
 * ids. For each requested id found in the avatar container table, it wraps that container in an
 * UpdateAvatarContainer process payload. It then sends that payload over TCP from the server to
 * that one connection.
 */
using CalmeTro.ViewR.Collaboration.Avatar;
using CalmeTro.ViewR.Collaboration.Communication;
using CalmeTro.ViewR.Collaboration.Payloads;
using CalmeTro.ViewR.Collaboration.Truthtables;
using System;

namespace CalmeTro.ViewR.Collaboration.Sender
{
    public class AvatarContainerRequestHandler : ICollaborationSender
    {
        private readonly IPayloadForwarder m_PayloadForwarder;
        private readonly IAvatarContainerRequests m_AvatarContainerRequests;
        private readonly TruthtableAvatarContainer m_TruthtableAvatarContainer;

        public AvatarContainerRequestHandler(ICollaborationSenderExecutor collaborationSenderExecutor,
            IPayloadForwarder payloadForwarder, IAvatarContainerRequests avatarContainerRequests, TruthtableAvatarContainer truthtableAvatarContainer)
        {
            m_PayloadForwarder = payloadForwarder;
            m_AvatarContainerRequests = avatarContainerRequests;
            m_TruthtableAvatarContainer = truthtableAvatarContainer;

            collaborationSenderExecutor.OnSend += Send;
        }

        private void Send(object o, EventArgs args)
        {
            // Only one request is handled per tick; further queued requests wait for later ticks.
            if (!m_AvatarContainerRequests.Dequeue(out var connectionId, out var requestedIds))
                return;

            foreach (var id in requestedIds)
            {
                // An unknown id is skipped; ids after it in the list are still sent.
                if (!m_TruthtableAvatarContainer.ContainsKey(id))
                    continue;

                var process = new ProcessPayload
                {
                    ProcessID = "UpdateAvatarContainer",
                    Data = m_TruthtableAvatarContainer[id].Serialize()
                };

                // Each found container goes out as its own message, so three known ids produce
                // three sends to the same connection.
                m_PayloadForwarder.SendTcpServer(process.Serialize(), connectionId);
            }
        }
    }
}
