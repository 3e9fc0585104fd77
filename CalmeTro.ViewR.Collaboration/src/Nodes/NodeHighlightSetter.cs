/*
 * Switches a node between remote-highlighted and normal. Highlighting makes the injected
 * collaboration user the node's CurrentUser and sets IsPointerOver on its
 * AppearanceComponentViewModel. Clearing hands the node back to the HMD user and resets
 * IsPointerOver. The two users are resolved through their Zenject installer IDs.
 */
using Zenject;
using CalmeTro.ViewR.Collaboration.Communication;
using CalmeTro.ViewR.Common.User;
using CalmeTro.ViewR.ViewModel;

namespace CalmeTro.ViewR.Collaboration.Nodes
{
    public class NodeHighlightSetter: INodeHighlightSetter
    {
        #region Constructor

        public NodeHighlightSetter([Inject(Id = CollaborationInstallerID.DefaultUser)] IUser hmdUser, [Inject(Id = CollaborationInstallerID.CollaborationUser)] IUser collaborationUser)
        {
            HmdUser = hmdUser;
            CollaborationUser = collaborationUser;
        }

        #endregion

        #region Properties

        public IUser HmdUser { get; }

        public IUser CollaborationUser { get; }

        #endregion

        #region Methods

        public void SetHighlight(NodeViewModel nodeViewModel, bool highlight)
        {
            nodeViewModel.CurrentUser = highlight ? CollaborationUser : HmdUser;
            nodeViewModel.ComponentContainer.GetComponentOfType<AppearanceComponentViewModel>().IsPointerOver = highlight;
        }

        #endregion
    }
}
