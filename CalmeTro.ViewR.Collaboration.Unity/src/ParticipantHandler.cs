using System.Collections.Generic;
using CalmeTro.ViewR.Collaboration.Nodes;
using CalmeTro.ViewR.Collaboration.Processes;
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.ViewR.ViewModel;
using UnityEngine;
using Zenject;

namespace CalmeTro.ViewR.Collaboration.Unity
{
    using CalmeTro.ViewR.Collaboration.Avatar;
    using CalmeTro.ViewR.Collaboration.Communication;

    /// <summary>
    /// This class handles all events regarding participants in the collaboration session. It alters collections containing used avatar-instances  and viewport-instances accordingly.
    /// </summary>
    public class ParticipantHandler
    {
        /// <summary>
        /// Constructor of the ParticipantHandler class
        /// </summary>
        /// <param name="collaborationGameObject">The camera the framework is rendering from.</param>
        /// <param name="viewportPrefab">The canvas with the other viewports on it.</param>
        /// <param name="lookAtHmd">The camera of the headset own avatar.</param>
        /// <param name="lookAtViewport">The camera of the other viewport model own avatar.</param>
        /// <param name="collaborationParticipants">All the data for all participants in the collaboration session.</param>
        /// <param name="nodeDictionary">The dictionary with all Visible Human Nodes (and their ViewModels)</param>
        /// <param name="nodeHighlightSetter">A class that can open a node in viewR (needed for remote-highlighting on a external object)</param>
        /// <param name="avatarLoader">The model-loading component of the collaboration framework.</param>
        /// <param name="payloadForwarder">Used to send out certain payloads</param>
        /// <param name="dispatcher">The UI updater</param>
        public ParticipantHandler(
         [Inject(Id = CollaborationInstallerID.CollaborationGameObject)] GameObject collaborationGameObject,
         [Inject(Id = CollaborationInstallerID.ViewportMenu)] GameObject viewportPrefab,
         [Inject(Id = CollaborationInstallerID.LocalControllerCamera)] GameObject lookAtHmd,
         [Inject(Id = CollaborationInstallerID.IndependentCamera)] GameObject lookAtViewport,
         ICollaborationParticipants collaborationParticipants,
         Dictionary<string, NodeViewModel> nodeDictionary,
         INodeHighlightSetter nodeHighlightSetter,
         IAvatarLoader avatarLoader,
         IPayloadForwarder payloadForwarder,
         IUIThreadDispatcher dispatcher)
        {
            // Each helper gets the UI dispatcher, so participant events from other threads can be
            // applied to Unity objects on the UI thread.
            var avatarUpdater = new AvatarUpdater(lookAtHmd.transform, lookAtViewport.transform, collaborationGameObject, collaborationParticipants, avatarLoader, payloadForwarder, dispatcher);
            var viewportMover = new ViewportMover(collaborationGameObject, viewportPrefab, collaborationParticipants, dispatcher);
            var phaseHighlighter = new NodeHighlightChanger(nodeDictionary, nodeHighlightSetter, dispatcher);

            // These handlers are added and never removed, so they keep the helpers alive as long
            // as collaborationParticipants lives.
            collaborationParticipants.OnAvatarMoved += avatarUpdater.MoveAvatar;
            collaborationParticipants.OnViewportMoved += viewportMover.MoveViewport;
            collaborationParticipants.OnHighlightChanged += phaseHighlighter.ChangeHighlights;
            collaborationParticipants.OnAvatarAppearanceChanged += avatarUpdater.UpdateAvatarAppearance;
            // Any change to the participant list rebuilds the avatars first and then the
            // viewports.
            collaborationParticipants.OnParticipantsChanged += (sender, up) => { avatarUpdater.UpdateCollections(); viewportMover.UpdateViewports(); };
        }
    }
}
