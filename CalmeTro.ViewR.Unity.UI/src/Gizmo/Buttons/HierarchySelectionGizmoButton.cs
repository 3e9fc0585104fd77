using System;
using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.Unity.VR.VREvents;

namespace CalmeTro.ViewR.Unity.UI.Gizmo.Buttons {
    /// <summary>
    /// <see cref="GizmoButton"/> implementation which changes the selection in the given <see cref="ISelector"/>
    /// by going down or up.
    /// </summary>
    public class HierarchySelectionGizmoButton : GizmoButton {
        // Properties

        /// <summary>
        /// The direction of the hierarchy change.
        /// </summary>
        public Direction SelectionDirection { get; set; }

        /// <summary>
        /// The direction of a hierarchy change.
        /// </summary>
        public enum Direction {
            up,
            down
        }

        // Fields

        /// <summary>
        /// The related <see cref="ISelector"/>.
        /// </summary>
        private ISelector m_Selector;

        /// <summary>
        /// Initializes the button through the given gizmo.
        /// </summary>
        /// <param name="gizmo">the gizmo this button belongs to</param>
        public void Init(IGizmo gizmo) {
            // The selector is taken from the gizmo's user, so each user's gizmo moves through its
            // own selection.
            this.m_Selector = gizmo.User.Selector;

            Click += HierarchySelectionGizmoButton_Click;
            // Enabled state is checked again on every change of the active item, and once now for
            // the current state.
            this.m_Selector.ActiveItemChanged += CheckEnable;
            CheckEnable(null, null);
        }

        /// <summary>
        /// Checks if the button must be switched to be enabled or instead not to be.
        /// Callback for changes of <see cref="ISelector.ActiveItemChanged"/>.
        /// </summary>
        /// <param name="sender">the sender of the change</param>
        /// <param name="args">the respective <see cref="EventArgs"/></param>
        private void CheckEnable(object sender, EventArgs args) {
            switch (SelectionDirection) {
                case Direction.up:
                    // Up is possible only while something is selected and it has a selectable
                    // parent.
                    this.IsEnabled = this.m_Selector.ActiveItem != null &&
                                     this.m_Selector.ActiveItem.SelectableParent != null;
                    break;
                case Direction.down:
                    // Down needs history because it returns along the path taken by earlier
                    // level-up steps.
                    this.IsEnabled = this.m_Selector.HasTraversingHistory;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Callback for click traversing depending on the given <see cref="Direction"/>.
        /// </summary>
        private void HierarchySelectionGizmoButton_Click(object sender, VRPointerEventData e) {
            switch (SelectionDirection) {
                case Direction.up:
                    this.m_Selector.LevelUp();
                    break;
                case Direction.down:
                    this.m_Selector.LevelDown();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// <see cref="GizmoButton.OnDestroy"/>
        /// </summary>
        protected override void OnDestroy() {
            // Unsubscribe before base teardown so the selector no longer calls back into this
            // button. The Click handler is not removed here.
            this.m_Selector.ActiveItemChanged -= CheckEnable;
            base.OnDestroy();
        }
    }
}
