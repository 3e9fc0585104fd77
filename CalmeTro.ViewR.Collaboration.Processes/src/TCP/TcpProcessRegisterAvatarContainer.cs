/*
 * Records the avatar container that a peer registers over TCP in the shared avatar truth table.
 * Entries are keyed by the sending peer's id, so a new entry is added or an existing one is
 * replaced.
 */
using CalmeTro.Networklib;
using System;
using ProtoBuf;
using CalmeTro.ViewR.Collaboration.Payloads;
using CalmeTro.ViewR.Collaboration.TCP;
using System.IO;
using CalmeTro.ViewR.Collaboration.Truthtables;

namespace CalmeTro.ViewR.Collaboration.Processes.TCP
{
    public class TcpProcessRegisterAvatarContainer : ITcpProcess
    {
        private readonly TruthtableAvatarContainer m_TruthtableAvatarContainer;

        public string Id { get; }

        public TcpProcessRegisterAvatarContainer(string id, TruthtableAvatarContainer truthtableAvatarContainer)
        {
            Id = id;
            m_TruthtableAvatarContainer = truthtableAvatarContainer;
        }

        public void Execute(INetworkComponent processor, ISender sender, Guid callerGuid, byte[] payload)
        {
            AvatarContainerPayload receivedpayload = Serializer.Deserialize<AvatarContainerPayload>(new MemoryStream(payload));

            // The key comes from the connection, not the payload, so any id the payload carried is
            // overwritten. A repeat registration from the same peer replaces that peer's earlier
            // entry.
            receivedpayload.Id = sender.Peer.Id;

            if (!m_TruthtableAvatarContainer.ContainsKey(receivedpayload.Id))
                m_TruthtableAvatarContainer.Add(receivedpayload.Id, receivedpayload);
            else
                m_TruthtableAvatarContainer[receivedpayload.Id] = receivedpayload;
        }
    }
}
