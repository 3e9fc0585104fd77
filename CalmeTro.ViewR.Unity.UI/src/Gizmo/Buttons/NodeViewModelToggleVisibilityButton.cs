using System;
using CalmeTro.ViewR.Unity.VR.VREvents;
using CalmeTro.ViewR.ViewModel;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.UI.Gizmo.Buttons
{
    /// <summary>
    /// <see cref="GizmoButton"/> implementation which toggles the visibility of the corresponding
    /// <see cref="NodeViewModel"/>
    /// </summary>
    public class NodeViewModelToggleVisibilityButton : GizmoButton
    {
        /// <summary>
        /// The <see cref="Sprite"/> of the hide state.
        /// </summary>
        [SerializeField]
        private Sprite m_HideSprite = default;

        /// <summary>
        /// The <see cref="Sprite"/> of the normal state.
        /// </summary>
        [SerializeField]
        private Sprite m_ShowSprite = default;
        
        // Fields

        /// <summary>
        /// The corresponding <see cref="NodeViewModel"/>.
        /// </summary>
        private NodeViewModel m_nodeViewModel;

        /// <summary>
        /// Initializes the <see cref="NodeViewModelToggleVisibilityButton"/> with the given
        /// <see cref="NodeViewModel"/>
        /// </summary>
        /// <param name="nodeViewModel">the respective <see cref="NodeViewModel"/></param>
        public void Init(NodeViewModel nodeViewModel)
        {
            // Init should be called once; each call adds another subscription, and OnDestroy
            // removes only one.
            this.m_nodeViewModel = nodeViewModel;
            this.m_nodeViewModel.Transform.VisibilityChanged += GeometryItem_VisibilityChanged;
            
             // Set the sprite at once so it matches the current state before any change event
             // arrives.
             UpdateSprite();
        }
        
        /// <summary>
        /// Callback for getting information about visibility changes
        /// </summary>
        private void GeometryItem_VisibilityChanged(object sender, EventArgs e)
        {
            UpdateSprite();
        }

        /// <summary>
        /// Updates the <see cref="Sprite"/> of the button according to the state.
        /// </summary>
        private void UpdateSprite()
        {
            // The sprite shows the action a click would do: hide while visible, show while hidden.
            if (m_nodeViewModel.Transform.IsVisible)
            {
                this.m_ButtonImageObject.sprite = this.m_HideSprite;
            }
            else
            {
                this.m_ButtonImageObject.sprite = this.m_ShowSprite;
            }
        }
        
        /// <summary>
        /// <see cref="GizmoButton.OnDestroy"/>
        /// </summary>
        protected override void OnDestroy() {
            base.OnDestroy();
            // Unsubscribe so the view model no longer calls back into a destroyed button; this
            // throws if Init was never called.
            this.m_nodeViewModel.Transform.VisibilityChanged -= this.GeometryItem_VisibilityChanged;
        }
        
        /// <summary>
        /// <see cref="Button.OnClick"/>
        /// </summary>
        public override void OnClick(VRPointerEventData e) {
            base.OnClick(e);
            
            // The base handles the click first; the toggle only happens while the button is
            // interactable.
            if (this.IsEnabled)
            {
                this.m_nodeViewModel.Transform.IsVisible = !this.m_nodeViewModel.Transform.IsVisible;
            }
        }
    }
}
