/*
 * Keeps the collaboration session's participants keyed by an integer id and turns incoming avatar,
 * viewport and highlight payloads into events for listeners. Each update for a known id first
 * stores the payload on that participant, then raises its event. Payloads for ids not in Users are
 * dropped without an event. Appearance changes are forwarded without any lookup or storage.
 * InvokeParticipantsChanged builds a fresh network-id to Dissonance-id map from Users on every
 * call.
 */
using System;
using System.Collections.Generic;
using CalmeTro.ViewR.Collaboration.Payloads;
using CalmeTro.ViewR.Collaboration.Truthtables;

namespace CalmeTro.ViewR.Collaboration
{
    public class CollaborationParticipants: ICollaborationParticipants
    {
        public event EventHandler<DissonanceLookUp> OnParticipantsChanged;
        public event EventHandler<AvatarPayload> OnAvatarMoved;
        public event EventHandler<AvatarContainerPayload> OnAvatarAppearanceChanged;
        public event EventHandler<ViewportPayload> OnViewportMoved;
        public event EventHandler<HighlightPayload> OnHighlightChanged;

        public Dictionary<int, ParticipantPayload> Users { get; set; }

        public CollaborationParticipants()
        {
            Users = new Dictionary<int, ParticipantPayload>();
        }

        /// <summary>
        /// The map is rebuilt on each call, so listeners get a snapshot rather than a live view.
        /// Two users with the same NetworkId make Dictionary.Add throw.
        /// </summary>
        public void InvokeParticipantsChanged()
        {
            DissonanceLookUp lookup = new DissonanceLookUp();

            foreach (var user in Users)
                lookup.Add(user.Value.NetworkId, user.Value.DissonanceId);

            OnParticipantsChanged?.Invoke(this, lookup);
        }
        
        public void MoveAvatar(AvatarPayload avatarData)
        {
            var id = avatarData.ID;
            if (!Users.ContainsKey(id))
                return;

            Users[id].AvatarData = avatarData;
            // Raises the event with the stored object, which is the payload just assigned.
            OnAvatarMoved?.Invoke(this, Users[id].AvatarData);
        }

        public void MoveViewport(ViewportPayload viewportData)
        {
            var id = viewportData.ID;
            if (!Users.ContainsKey(id))
                return;

            Users[id].ViewportData = viewportData;
            OnViewportMoved?.Invoke(this, viewportData);
        }

        public void UpdateAvatarAppearance(AvatarContainerPayload payload)
        {
            OnAvatarAppearanceChanged?.Invoke(this, payload);
        }

        public void ChangeNodeHighlights(HighlightPayload highlightData)
        {
            var id = highlightData.ID;
            if (!Users.ContainsKey(id))
                return;
            
            Users[id].HighlightData = highlightData;
            OnHighlightChanged?.Invoke(this, highlightData);
        }
    }
}
