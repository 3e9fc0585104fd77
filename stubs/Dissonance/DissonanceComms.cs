// Stands in for Dissonance, the voice chat (its DissonanceComms on the collaboration object, with
// the network integration that carries its packets as 028's voice packets), without audio: while
// connected, the local player's client speaks its player name now and then; the server learns each
// peer's player name from that (the collaboration's DissonanceLookUp), relays it to the other peers
// and forgets the peers that left; a client shows a remote speaker's avatar below the collaboration
// object, named "Avatar <player> (remote player)", and removes it when that player has left.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CalmeTro.ViewR.Collaboration;
using CalmeTro.ViewR.Collaboration.Communication;
using CalmeTro.ViewR.Collaboration.Sender;
using CalmeTro.ViewR.Collaboration.Truthtables;
using CalmeTro.ViewR.Common.UI.Data;
using UnityEngine;
using Zenject;

namespace Dissonance
{
    public class DissonanceComms : MonoBehaviour
    {
        /// <summary>The local player's name in the voice chat (Dissonance makes up a unique one).</summary>
        public string LocalPlayerName = Guid.NewGuid().ToString("N");

        /// <summary>What a remote player is shown as.</summary>
        public GameObject RemotePlayerPrefab;

        /// <summary>Frames between two of the local player's voice packets.</summary>
        public int PacketInterval = 50;

        private VoiceChatSender m_Sender;
        private ICollaborationViewModel m_ViewModel;
        private ICollaborationServer m_Server;
        private DissonanceLookUp m_LookUp;
        private HashSet<string> m_Participants = new HashSet<string>();
        private int m_Frame;

        [Inject]
        public void Construct(VoiceChatSender sender, VoiceChatReceivers receivers, DissonanceLookUp lookUp, ICollaborationServer server,
            ICollaborationViewModel viewModel, ICollaborationParticipants participants, IUIThreadDispatcher dispatcher)
        {
            m_Sender = sender;
            m_ViewModel = viewModel;
            m_Server = server;
            m_LookUp = lookUp;
            receivers.VoiceChatPackageReceiverServer.OnPackageReceived += (s, packet) =>
            {
                lock (lookUp) lookUp[packet.Item2] = Player(packet.Item1);
                foreach (var peer in server.GetConnectedIDs().Where(id => id != packet.Item2))
                    sender.SendVoicePackageServer(packet.Item1, peer);
            };
            receivers.VoiceChatPackageReceiverClient.OnPackageReceived += (s, packet) =>
            {
                var player = Player(packet.Item1);
                dispatcher.Enqueue(() => Show(player));
            };
            participants.OnParticipantsChanged += (s, players) => dispatcher.Enqueue(() => RemoveLeft(new HashSet<string>(players.Values)));
        }

        private static string Player(ArraySegment<byte> packet) => Encoding.UTF8.GetString(packet.Array, packet.Offset, packet.Count);

        private void Update()
        {
            if (++m_Frame % PacketInterval == 0 && m_ViewModel.Connected)
                m_Sender.SendVoicePackageClient(new ArraySegment<byte>(Encoding.UTF8.GetBytes(LocalPlayerName)));
            if (m_Server.Enabled)
                lock (m_LookUp)
                    foreach (var peer in m_LookUp.Keys.Except(m_Server.GetConnectedIDs()).ToArray())
                        m_LookUp.Remove(peer);
        }

        private void Show(string player)
        {
            if (player == LocalPlayerName || AvatarOf(player) != null)
                return;
            var avatar = Instantiate(RemotePlayerPrefab, transform);
            avatar.name = "Avatar " + player + " (remote player)";
        }

        // A player who was a participant and is no longer one has left the session.
        private void RemoveLeft(HashSet<string> participants)
        {
            foreach (var player in m_Participants.Except(participants))
                if (AvatarOf(player) is GameObject avatar)
                    Destroy(avatar);
            m_Participants = participants;
        }

        private GameObject AvatarOf(string player) =>
            transform.Cast<Transform>().Select(t => t.gameObject).FirstOrDefault(g => g.name == "Avatar " + player + " (remote player)");
    }
}
