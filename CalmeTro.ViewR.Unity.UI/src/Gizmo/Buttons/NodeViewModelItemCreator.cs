using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.Unity.UI.Gizmo.PositionProviders;
using CalmeTro.ViewR.ViewModel;
using System.Collections.Generic;
using System.Linq;
using CalmeTro.ViewR.Data.Animation;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.SDK.Interfaces;
using UnityEngine;
using Zenject;
using AnimationClip = CalmeTro.ViewR.Data.Animation.AnimationClip;

namespace CalmeTro.ViewR.Unity.UI.Gizmo.Buttons {
    /// <summary>
    /// <see cref="IGizmoButtonCreator"/> implementation which supports <see cref="NodeViewModel"/> as GizmoItem. Is is used
    /// in for the gizmo creation process and should not be used manually. Should be added as component of a gameobjects
    /// and its <see cref="GizmoButton"/>s references must be defined in the script parameters.
    /// </summary>
    public class NodeViewModelItemCreator : MonoBehaviour, IGizmoButtonCreator {
        /// <summary>
        /// The <see cref="GizmoButton"/> prefab from which the buttons are created.
        /// </summary>
        [SerializeField]
        private GameObject m_GizmoButtonPrefab;

        /// <summary>
        /// The <see cref="HierarchySelectionGizmoButton"/> prefab from which the selection buttons are created.
        /// </summary>
        [SerializeField]
        private GameObject m_HierarchySelectionGizmoButtonPrefab;

        /// <summary>
        /// The <see cref="NodeViewModelToggleVisibilityButton"/> prefab from which the selection buttons are created.
        /// </summary>
        [SerializeField]
        private GameObject m_VisibilityButtonPrefab;

        /// <summary>
        /// The <see cref="InfoViewButton"/> prefab from which the selection buttons are created.
        /// </summary>
        [SerializeField]
        private GameObject m_InfoViewButton;

        /// <summary>
        /// The <see cref="PositionProviderButton"/> prefab from which the selection buttons are created.
        /// </summary>
        [SerializeField]
        private GameObject m_positionProviderButton;

        /// <summary>
        /// Play/Pause button for selected node's animations
        /// </summary>
        [SerializeField]
        private GameObject m_PlayPauseButton;

        /// <summary>
        /// Stop button for selected node's animations
        /// </summary>
        [SerializeField]
        private GameObject m_StopButton;

        /// <summary>
        /// Runtime Pad to execute runtime commands from
        /// </summary>
        [SerializeField]
        private RuntimePad.RuntimePad m_RuntimePad;

        /// <summary>
        /// The <see cref="UnityEngine.Sprite"/> of the undo reset button.
        /// </summary>
        [SerializeField]
        private Sprite m_UndoSprite;

        /// <summary>
        /// The <see cref="UnityEngine.Sprite"/> of the level up selection button.
        /// </summary>
        [SerializeField]
        private Sprite m_LevelUpSprite;

        /// <summary>
        /// The <see cref="UnityEngine.Sprite"/> of the level down selection button.
        /// </summary>
        [SerializeField]
        private Sprite m_LevelDownSprite;

        /// <summary>
        /// The <see cref="UnityEngine.Sprite"/> of the local transformation reset button.
        /// </summary>
        [SerializeField]
        private Sprite m_ResetSprite;

        /// <summary>
        /// The <see cref="UnityEngine.Sprite"/> of the info button.
        /// </summary>
        [SerializeField]
        private Sprite m_infoSprite;

        /// <summary>
        /// The <see cref="UnityEngine.Sprite"/> of the play animation button.
        /// </summary>
        [SerializeField]
        private Sprite m_PlayAnimationSprite;

        /// <summary>
        /// The <see cref="UnityEngine.Sprite"/> of the pause animation button.
        /// </summary>
        [SerializeField]
        private Sprite m_PauseAnimationSprite;

        /// <summary>
        /// The <see cref="UnityEngine.Sprite"/> of the stop animation button.
        /// </summary>
        [SerializeField]
        private Sprite m_StopAnimationSprite;

        /// <summary>
        /// The <see cref="ViewRUser"/> of this application.
        /// </summary>
        [Inject]
        private Common.User.ViewRUser m_ViewPortUser;

        /// <summary>
        /// The <see cref="ISceneViewModel"/> of this application.
        /// </summary>
        [Inject]
        private ISceneViewModel m_SceneViewModel;

        /// <summary>
        /// Per gizmo, the info button made for an item without info. It is left out of the list
        /// but lives until the gizmo's next buttons are made, so the pad keeps following the
        /// selection.
        /// </summary>
        private readonly Dictionary<IGizmo, InfoViewButton> m_UnlistedInfoButtons = new Dictionary<IGizmo, InfoViewButton>();
        
        /// <summary>
        /// <see cref="IGizmoButtonCreator.CanHandle"/>
        /// </summary>
        public bool CanHandle(object pObject) {
            return pObject is NodeViewModel;
        }

        /// <summary>
        /// <see cref="IGizmoButtonCreator.GetButtons"/>
        /// </summary>
        public List<GizmoButton> GetButtons(object pObject, IGizmo gizmo) {
            // The cast runs before the null check, so a non-NodeViewModel throws here; callers are
            // expected to check CanHandle first, and the check below only catches a null argument.
            NodeViewModel nodeViewModel = (NodeViewModel)pObject;

            // Null means no buttons at all, which is different from an empty list.
            if (nodeViewModel == null) return null;

            // The order of adding is the order the gizmo receives; the info and animation buttons
            // are optional, so positions after the level buttons shift.
            List<GizmoButton> gizmoButtons = new List<GizmoButton>();

            // Visibility
            var visibilityButton =
                Instantiate(m_VisibilityButtonPrefab).GetComponent<NodeViewModelToggleVisibilityButton>();
            visibilityButton.Init(nodeViewModel);
            gizmoButtons.Add(visibilityButton);

            // Reset
            GizmoButton resetButton = Instantiate(m_GizmoButtonPrefab).GetComponent<GizmoButton>();
            resetButton.ButtonSprite = m_ResetSprite;
            // Reset and undo reuse the plain prefab and only differ by sprite and command, so
            // their enabled state follows the command's CanExecute.
            resetButton.Command = nodeViewModel.Transform.ResetLocalCommand;
            gizmoButtons.Add(resetButton);

            // Undo
            GizmoButton undoButton = Instantiate(m_GizmoButtonPrefab).GetComponent<GizmoButton>();
            undoButton.ButtonSprite = m_UndoSprite;
            undoButton.Command = nodeViewModel.Transform.UndoCommand;
            gizmoButtons.Add(undoButton);

            // Level Up
            var levelUpButton = Instantiate(m_HierarchySelectionGizmoButtonPrefab)
                .GetComponent<HierarchySelectionGizmoButton>();
            levelUpButton.ButtonSprite = m_LevelUpSprite;
            // Set the direction before Init, because Init calls CheckEnable at once and that reads
            // SelectionDirection.
            levelUpButton.SelectionDirection = HierarchySelectionGizmoButton.Direction.up;
            levelUpButton.Init(gizmo);
            gizmoButtons.Add(levelUpButton);

            // Level Down
            var levelDownButton = Instantiate(m_HierarchySelectionGizmoButtonPrefab)
                .GetComponent<HierarchySelectionGizmoButton>();
            levelDownButton.ButtonSprite = m_LevelDownSprite;
            levelDownButton.SelectionDirection = HierarchySelectionGizmoButton.Direction.down;
            levelDownButton.Init(gizmo);
            gizmoButtons.Add(levelDownButton);

            // Origin / BoundingBox
            var positionProviderButton = Instantiate(m_positionProviderButton).GetComponent<PositionProviderButton>();
            // The command switches the provider; the button's sprite is refreshed after the click,
            // in PositionProviderButton.OnClick.
            positionProviderButton.Command = gizmo.ChangePositionProviderCommand;
            positionProviderButton.Init(gizmo);
            gizmoButtons.Add(positionProviderButton);

            // InfoView
            if (m_UnlistedInfoButtons.TryGetValue(gizmo, out var unlistedInfoButton)) {
                m_UnlistedInfoButtons.Remove(gizmo);
                if (unlistedInfoButton != null) Destroy(unlistedInfoButton.gameObject);
            }
            if (!IsViewPortUser(gizmo)) {
                var infoButton = Instantiate(m_InfoViewButton).GetComponent<InfoViewButton>();
                infoButton.ButtonSprite = m_infoSprite;
                infoButton.Init(gizmo, this.m_RuntimePad);
                // The button is created and initialised before this check, so when no info is
                // available it is made, left out of the list and destroyed with the next buttons.
                if (infoButton.IsInfoAvailable(gizmo.User.Selector.ActiveItem)) {
                    gizmoButtons.Add(infoButton);
                } else {
                    m_UnlistedInfoButtons[gizmo] = infoButton;
                }
            }

            // Play/Pause animation
            var animation = CheckForAnimations(m_SceneViewModel, nodeViewModel);

            if (animation != null) {
                var animationPlayPauseButton = Instantiate(m_PlayPauseButton).GetComponent<AnimationPlayPauseButton>();
                animationPlayPauseButton.ButtonSprite = m_PlayAnimationSprite;
                // The play sprite is set before Init so the button shows "play" even before Init
                // picks a state.
                animationPlayPauseButton.Init(animation, m_PlayAnimationSprite, m_PauseAnimationSprite);
                gizmoButtons.Add(animationPlayPauseButton);

                // Stop animation
                var animationStopButton = Instantiate(m_StopButton).GetComponent<AnimationStopButton>();
                animationStopButton.ButtonSprite = m_StopAnimationSprite;
                animationStopButton.Init(animation);
                gizmoButtons.Add(animationStopButton);
            }

            return gizmoButtons;
        }

        /// <summary>
        /// Determines if the given <see cref="IGizmo"/> represents the ViewPort <see cref="ViewRUser"/>.
        /// </summary>
        /// <param name="gizmo">the specific <see cref="IGizmo"/></param>
        /// <returns>true if the gizmo represents the ViewPort <see cref="ViewRUser"/></returns>
        private bool IsViewPortUser(IGizmo gizmo) {
            // Users are compared by username, not by reference, so two users with the same name
            // count as the same user.
            return gizmo.User.UserData.Username == this.m_ViewPortUser.UserData.Username;
        }

        /// <summary>
        /// <see cref="MonoBehaviour.Awake"/>
        /// </summary>
        private void Awake() {
            // Registration happens in Awake, so this creator only becomes known once its
            // gameobject has been loaded and awoken.
            GizmoButtonCreatorFactory.AddButtonCreator(this);
        }

        /// <summary>
        /// Returns the respective animation clip of a view model
        /// </summary>
        /// <param name="sceneViewModel">The <see cref="ISceneViewModel"/> of this application</param>
        /// <param name="nodeViewModel">The respective <see cref="INodeViewModel"/></param>
        public static AnimationClip CheckForAnimations(ISceneViewModel sceneViewModel, INodeViewModel nodeViewModel) {
            // Clips are searched in the scene's order; the first clip that has any curve with this
            // node's ID wins.
            foreach (var clip in sceneViewModel.AnimationClips) {
                // This matches on the node's own ID only; a curve that drives a child node does
                // not count.
                if (clip.Curves.FirstOrDefault(s => s.NodeID == nodeViewModel.ID) != null) {
                    return clip;
                }
            }

            return null;
        }
    }
}
