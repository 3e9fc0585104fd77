/*
 * Contract for the object that exposes the collaboration client, server and avatar representer,
 * and performs the collaboration install step.
 */
using CalmeTro.ViewR.Collaboration.Avatar;
using CalmeTro.ViewR.Collaboration.Communication;

namespace CalmeTro.ViewR.Collaboration
    {
        public interface ICollaborationFactory
        {
            ICollaborationClient CollaborationClient { get; }
            ICollaborationServer CollaborationServer { get; }
            IAvatarRepresenter AvatarRepresenter { get; }
            
            void InstallCollaboration();
        }
    }
