/*
 * Contract for the session's participants, kept as a dictionary keyed by int. It pairs update
 * methods with events for avatar moves, viewport moves, avatar appearance and node highlights,
 * plus a participants-changed event carrying a DissonanceLookUp.
 */
using System;
using System.Collections.Generic;
using CalmeTro.ViewR.Collaboration.Payloads;
using CalmeTro.ViewR.Collaboration.Truthtables;

namespace CalmeTro.ViewR.Collaboration
{
    public interface ICollaborationParticipants
    {
        event EventHandler<DissonanceLookUp> OnParticipantsChanged;
        event EventHandler<AvatarPayload> OnAvatarMoved;
        event EventHandler<AvatarContainerPayload> OnAvatarAppearanceChanged;
        event EventHandler<ViewportPayload> OnViewportMoved;
        event EventHandler<HighlightPayload> OnHighlightChanged;
        
        Dictionary<int, ParticipantPayload> Users { get; set; }

        void InvokeParticipantsChanged();
        void MoveAvatar(AvatarPayload avatarData);
        void MoveViewport(ViewportPayload viewportData);
        void UpdateAvatarAppearance(AvatarContainerPayload payload);
        void ChangeNodeHighlights(HighlightPayload highlightData);
    }
}
