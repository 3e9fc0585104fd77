/*
 * Sends the local user's pointer highlights and active selection to other participants whenever
 * the sender executor raises OnSend. The ActiveItemChanged handler records a selection change as a
 * pending flag plus item, and the next OnSend sends it. Highlights are compared against the last
 * pair sent. FlagCarrier lets a selection applied from the network skip being sent back.
 */
using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.Common.User;
using CalmeTro.ViewR.Collaboration.Communication;
using CalmeTro.ViewR.Collaboration.Sender;
using CalmeTro.ViewR.ViewModel;
using CalmeTro.ViewR.Unity.VR;
using System.Diagnostics.CodeAnalysis;
using Zenject;

namespace CalmeTro.ViewR.Collaboration.Unity
{
    public class SelectionSender : ICollaborationSender
    {
        private bool m_SendSelection;
        private ISelectable m_SelectedItem;
        private readonly IPayloadForwarder m_PayloadForwarder;
        private readonly IVRPointer m_VrPointerLeft, m_VrPointerRight;
        private string m_PreviousHighlighIdLeft;
        private string m_PreviousHighlighIdRight;

        public ICollaborationSenderExecutor CollaborationSenderExecutor { get; }

        public SelectionSender(ICollaborationSenderExecutor collaborationSenderExecutor, IPayloadForwarder payloadForwarder, [Inject(Id = CollaborationInstallerID.User)] IUser user, FlagCarrier flagCarrier, [Inject(Id = CollaborationInstallerID.VRPointerLeft)] IVRPointer vrPointerLeft, [Inject(Id = CollaborationInstallerID.VRPointerRight)] IVRPointer vrPointerRight)
        {
            CollaborationSenderExecutor = collaborationSenderExecutor;
            m_PayloadForwarder = payloadForwarder;
            m_VrPointerLeft = vrPointerLeft;
            m_VrPointerRight = vrPointerRight;
            m_PreviousHighlighIdLeft ="";
            m_PreviousHighlighIdRight ="";

            CollaborationSenderExecutor.OnSend += (sender, args) => SendHighlight();
            CollaborationSenderExecutor.OnSend += (sender, args) => SendSelection();
            user.Selector.ActiveItemChanged += (sender, args) =>
            {
                // A change marked as coming from collaboration clears the flag and is dropped, so
                // only the first change after the flag is set is skipped.
                if (flagCarrier.ChangedByCollaboration)
                {
                    flagCarrier.ChangedByCollaboration = false;
                    return;
                }

                // Only the latest item is kept, so several changes between two sends produce a
                // single message for the last one.
                m_SendSelection = true;
                m_SelectedItem = args.NewActiveItem;
            };
        }

        private void SendHighlight()
        {
            // Sends only when either pointer's highlight ID differs from the pair last sent, then
            // stores that pair as the new baseline.
            if(m_PreviousHighlighIdLeft == m_VrPointerLeft.HighlightID && m_PreviousHighlighIdRight == m_VrPointerRight.HighlightID)
                return;
            m_PayloadForwarder.SendHighlights(m_VrPointerLeft.HighlightID, m_VrPointerRight.HighlightID);
            m_PreviousHighlighIdLeft = m_VrPointerLeft.HighlightID;
            m_PreviousHighlighIdRight = m_VrPointerRight.HighlightID;
        }

        [SuppressMessage("ReSharper", "PossibleNullReferenceException", Justification = "Im möglichem Nullfall treten andere Laufzeitfehler auf.")]
        private void SendSelection()
        {
            if (!m_SendSelection)
                return;

            m_SendSelection = false;
            // Items that are not INodeViewModel, including null, are sent as null.
            if (m_SelectedItem is INodeViewModel activeNode)
                m_PayloadForwarder.SendNewActiveItem(activeNode.ID);
            else
                m_PayloadForwarder.SendNewActiveItem(null);
        }
    }
}
