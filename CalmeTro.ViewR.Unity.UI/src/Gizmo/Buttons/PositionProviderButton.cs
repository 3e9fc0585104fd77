using CalmeTro.ViewR.Unity.UI.Gizmo.PositionProviders;
using CalmeTro.ViewR.Unity.VR.VREvents;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.UI.Gizmo.Buttons {
    /// <summary>
    /// <see cref="GizmoButton"/> implementation which offers the possibility to switch between visualization
    /// of bounding box and origin of objects.
    /// </summary>
    public class PositionProviderButton : GizmoButton {
        /// <summary>
        /// The <see cref="Sprite"/> of the origin state.
        /// </summary>
        [SerializeField]
        private Sprite m_originSprite;

        /// <summary>
        /// The <see cref="Sprite"/> of the bounding box state.
        /// </summary>
        [SerializeField]
        private Sprite m_boundingBoxSprite;

        /// <summary>
        /// Set by Init; UpdateSprite throws until Init has run.
        /// </summary>
        private IGizmo m_gizmo;

        /// <summary>
        /// Initializes the button with the given <see cref="IGizmo"/>.
        /// </summary>
        /// <param name="gizmo">the gizmo</param>
        public void Init(IGizmo gizmo) {
            this.m_gizmo = gizmo;

            this.UpdateSprite();
        }

        /// <summary>
        /// <see cref="Button.OnClick"/>
        /// </summary>
        public override void OnClick(VRPointerEventData e) {
            base.OnClick(e);
            // The sprite is refreshed after the base click has run the command that changes the
            // provider.
            this.UpdateSprite();
        }

        /// <summary>
        /// Changes the image based on the provider of the <see cref="IGizmo"/>.
        /// </summary>
        private void UpdateSprite() {
            // Any other provider type leaves the sprite unchanged.
            if (m_gizmo.PositionProvider is BoundingBoxPositionProvider) {
                this.ButtonSprite = this.m_boundingBoxSprite;
            }
            else if (m_gizmo.PositionProvider is OriginPositionProvider) {
                this.ButtonSprite = this.m_originSprite;
            }
        }
    }
}
