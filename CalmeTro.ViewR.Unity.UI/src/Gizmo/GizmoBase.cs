/*
 * Shows a move, rotate and scale gizmo for a user's selection and keeps its handles and pivot
 * matched to the active item. When the User setter receives an AbstractUser, InitializeGizmo
 * subscribes to the selector and builds the position provider, item transform provider,
 * transformation controller and placer, then adds a Gizmo component and hides it. When the active
 * item changes, the item is wrapped in a GizmoTransformable and the gizmo is shown. Position or
 * rotation changes on that transformable only set a dirty flag, which LateUpdate consumes by
 * recomputing rotation, handle position and pivot at most once per frame. Drag start and finish go
 * to the transformation controller, and every point sent to Unity passes through COSConverter's
 * TransformPointToLHS.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Common.UI.Gizmo;
using CalmeTro.ViewR.Common.User;
using CalmeTro.ViewR.Data;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Transformation;
using CalmeTro.ViewR.Transformation.Gizmo;
using CalmeTro.ViewR.Unity.Common.UI.View;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.Gizmo.Helpers;
using CalmeTro.ViewR.Unity.UI.Gizmo.Buttons;
using CalmeTro.ViewR.Unity.UI.Gizmo.Components;
using CalmeTro.ViewR.Unity.UI.Gizmo.PositionProviders;
using CalmeTro.ViewR.Unity.Utils;
using CalmeTro.ViewR.ViewModel;
using UnityEngine;
using Zenject;
using IGizmoTransformable = CalmeTro.ViewR.Transformation.Gizmo.IGizmoTransformable;
using Vector3 = CalmeTro.ViewR.Data.Geometry.Vector3;
using Quaternion = UnityEngine.Quaternion;
using Transform = UnityEngine.Transform;
using Space = CalmeTro.ViewR.Transformation.Space;

namespace CalmeTro.ViewR.Unity.UI.Gizmo
{
    /// <summary>
    /// Zeigt ein Gizmo an, das die Selektion bewegen, drehen oder skalieren kann.
    /// Das Skript muss dem Teleport-Player hinzugefügt werden.
    /// </summary>
    public abstract class GizmoBase : UIInputElementUnity, IGizmo, IUserRef
    {
        [SerializeField]
        protected GameObject m_ButtonCanvas;

        /// <summary>
        /// Created in InitializeGizmo, so it stays null until an AbstractUser has been assigned to
        /// User.
        /// </summary>
        private Gizmo m_Gizmo;
        /// <summary>
        /// Assigned only when the user's UserData is a UserData. While it is null, LateUpdate
        /// returns at once and MaxValidRayLength falls back to 10.
        /// </summary>
        protected IGizmoData m_GizmoData;

        /// <summary>
        /// Kapselt alle Typabhängigkeiten zu ViewModels.
        /// </summary>
        private IGizmoItemTransformProvider m_GizmoItemTransformProvider;
        /// <summary>
        /// Converts points and rotations between the data geometry types and the form handed to the
        /// Unity Gizmo component.
        /// </summary>
        private readonly COSConverter m_COSConverter = new COSConverter();
        /// <summary>
        /// Holds the buttons created for the current NodeViewModel. RemoveAllButtons destroys them
        /// and clears the list before each refresh.
        /// </summary>
        private readonly System.Collections.Generic.List<GizmoButton> m_InstancedButtons = new System.Collections.Generic.List<GizmoButton>();
        private GizmoPlacer m_GizmoPlacer;
        private IGizmoTransformable m_GizmoTransformable;

        /// <summary>
        /// Objekt, dessen Position für das Gizmo verwendet wird.
        /// Markiere dieses mit Collidern und DirectSelection-Trigger.
        /// </summary>
        [SerializeField]
        protected GameObject m_PivotPoint;
        /// <summary>
        /// Pivot position in GizmoTransform's local space. UpdatePivotPointOffset sets it, and
        /// CalculatePivotPosition turns it back into world space through the item transform
        /// provider.
        /// </summary>
        private Vector3 m_PivotPointOffset;
        private IPositionProvider m_PositionProviders;
        private AbstractUser m_User;
        /// <summary>
        /// Dirty flag set by UpdateGizmoPosition and cleared by LateUpdate, so several transform
        /// events in one frame lead to a single recompute.
        /// </summary>
        private bool m_ShouldUpdateGizmoPosition;

        [Inject]
        public IBoundingBoxCenterCalculator BoundingBoxCenterCalculator { get; set; }

        [Inject]
        public IItemsBoundingBoxCalculator ItemsBoundingBoxCalculator { get; set; }

        [Inject]
        public ICommandInvoker CommandInvoker { get; set; }
        [Inject]
        public IMultipleItemsTransformExecutor MultipleItemsTransformExecutor { get; set; }
        /// <summary>
        /// Created in Awake. Executing it advances to the next position provider, and undoing it
        /// steps back.
        /// </summary>
        public ICommand ChangePositionProviderCommand { get; private set; }
        public IGizmoTransformationController TransformationController { get; set; }
        public override bool IsEnabled { get; set; } = true;

        public ObservableCollection<ITransformable> CurrentTransformables { get; set; } = new ObservableCollection<ITransformable>();

        /// <summary>
        /// Defaults to 10 while no gizmo data is loaded.
        /// </summary>
        public float MaxValidRayLength => m_GizmoData?.MaxValidRayLength ?? 10f;

        /// <summary>
        /// Batch of transformables that sould be transformed by the gizmo.
        /// </summary>
        public IGizmoTransformable GizmoTransformable
        {
            get => m_GizmoTransformable;
            // The old transformable is unsubscribed before it is replaced, so it no longer marks
            // the gizmo dirty. The new one is subscribed after an update has been requested. Null
            // is accepted because both helpers skip null.
            set
            {
                UnregisterTransformChangesEvent();
                m_GizmoTransformable = value;
                UpdateGizmoPosition();
                RegisterTransformChangesEvent();
            }
        }

        public IPositionProvider PositionProvider
        {
            get
            {
                return m_PositionProviders;
            }
            // Recomputes the pivot offset right away but does not schedule a reposition. Callers
            // such as ChangePositionProvider call UpdateGizmoPosition themselves.
            set
            {
                m_PositionProviders = value;
                UpdatePivotPointOffset();
            }
        }

        public IUser User
        {
            get { return m_User; }
            set
            {
                // Any value that is not an AbstractUser, null included, is ignored and the
                // previous user is kept. Each accepted value runs InitializeGizmo in full.
                if (!(value is AbstractUser user)) return;

                m_User = user;
                InitializeGizmo(m_User);
            }
        }

        /// <summary>
        /// Handle position in local space. CalculateGizmoOffset maps it to world space through the
        /// current transformable's transform.
        /// </summary>
        public Vector3 RelativePosition { get; set; }

        public void DraggingIsFinished()
        {
            OnDragFinished(EventArgs.Empty);
        }

        public void DraggingStarted()
        {
            OnDragStarted(EventArgs.Empty);
        }

        /// <summary>
        /// The world translation is multiplied component-wise by the world-to-local image of
        /// Vector3.One and then added to RelativePosition. Only scale is taken into account here,
        /// not rotation. A GizmoTransformable must already be set.
        /// </summary>
        public void RelocateGizmo(Vector3 translation)
        {
            Vector3 scale = m_GizmoTransformable.GizmoTransform.TransformScale(Vector3.One, Space.World, Space.Local);
            Vector3 translationProjection = Vector3.Scale(translation, scale);
            RelativePosition += translationProjection;
            UpdateGizmoPosition();
        }

        public virtual void HideGizmo()
        {
            // m_Gizmo must exist here, so this must not run before a user has been assigned.
            m_Gizmo.Hide();
            // Assigns the field, not the property, so no update is scheduled.
            // UpdateGizmoPositionLateUpdate then does nothing while the field is null.
            m_GizmoTransformable = null;
        }

        private void InitializeGizmo(AbstractUser user)
        {
            // Every initialization resets the pivot source to the bounding-box center provider.
            m_PositionProviders = new BoundingBoxPositionProvider(BoundingBoxCenterCalculator);
            m_GizmoItemTransformProvider = new GizmoItemTransformProvider(user.Selector, ItemsBoundingBoxCalculator);

            user.Selector.ActiveItemChanged += SelectorOnActiveItemChanged;
            user.Selector.SelectedItemsChanged += SelectorOnSelectedItemsChanged;

            if (user.UserData is UserData userData)
            {
                // Without includeInactive this collects only active objects, including this
                // object's own transform. Inactive children keep their layer.
                Transform[] transforms = GetComponentsInChildren<Transform>();

                //Renders items in custom camera views, thats why we have to overwrite their layer
                foreach (Transform transform in transforms)
                    transform.gameObject.layer = userData.GizmoData.GizmoCameraLayer;

                // The GizmoPlacer built below keeps this reference, so it must be assigned before
                // that constructor runs.
                m_GizmoData = userData.GizmoData;
            }

            // The controller is created before the gizmo components are initialized, so it already
            // exists when they receive this gizmo.
            TransformationController = new GizmoTransformationController(CommandInvoker, MultipleItemsTransformExecutor);
            TransformationController.Initialize(this);

            // The search includes inactive children. If there is no ButtonAligner, the
            // null-conditional skips the call.
            GetComponentInChildren<ButtonAligner>(true)?.SetLookAtTarget(user.UserHead);

            IGizmoComponent[] gizmoComponents = GetComponentsInChildren<IGizmoComponent>(true);
            foreach (IGizmoComponent transformBox in gizmoComponents)
            {
                transformBox.InitalizeComponent(this);
            }

            m_GizmoPlacer = new GizmoPlacer(m_GizmoData);
            m_Gizmo = gameObject.AddComponent<Gizmo>();
            m_Gizmo.Initialize(m_PivotPoint);
            m_Gizmo.ShowOnlyPivot = false;
            // Ends with the gizmo hidden, so nothing shows until an item becomes active.
            HideGizmo();
        }

        /// <summary>
        /// This overload and the quaternion one below match the position-changed and
        /// rotation-changed events. Both only mark the gizmo dirty.
        /// </summary>
        private void UpdateGizmo(object sender, Vector3 args)
        {
            UpdateGizmoPosition();
        }

        private void UpdateGizmo(object sender, CalmeTro.ViewR.Data.Geometry.Quaternion args)
        {
            UpdateGizmoPosition();
        }

        /// <summary>
        /// RelativePosition is placed near the user before the gizmo is shown. The pivot offset is
        /// recomputed for the new transformable. LateUpdate is called directly so that scaling and
        /// a pending reposition take effect in the same frame.
        /// </summary>
        private void ShowGizmo(IGizmoTransformable transformable)
        {
            if (transformable != null)
            {
                PlaceGizmoForCurrentTransformable();
                m_Gizmo.Show();
                UpdatePivotPointOffset();
                UpdateGizmoPosition();
                RefreshButtons(transformable.CurrentTransformable);
            }
            LateUpdate();
        }

        /// <summary>
        /// Used for selection kinds other than Standard. The handle's world position is captured
        /// under the old GizmoTransform, the transformable is swapped, and that same world point is
        /// expressed in the new local space. This keeps the handle where it was on screen. It
        /// requires a previous GizmoTransformable, which is dereferenced before the swap.
        /// </summary>
        private void ShowGizmoWithoutMovingHandle(ITransformable transformable)
        {
            if (transformable != null)
            {
                Vector3 handleWorldPosition = m_GizmoTransformable.GizmoTransform.TransformPosition(RelativePosition, Space.Local, Space.World);
                SetGizmoTransformable(transformable);
                RelativePosition = m_GizmoTransformable.GizmoTransform.TransformPosition(handleWorldPosition, Space.World, Space.Local);

                m_Gizmo.Show();
                UpdatePivotPointOffset();
                UpdateGizmoPosition();
                RefreshButtons(m_GizmoTransformable.CurrentTransformable);
            }
            LateUpdate();
        }

        private void RefreshButtons(ITransformable selectable)
        {
            // Uses the user head cast to a GameObject when there is one, otherwise this object's
            // transform. A null result ends the refresh before buttons or components are touched.
            Transform gizmoParent = this.User != null && this.User.UserHead != null ? ((GameObject)this.User.UserHead).transform : this.transform;
            if (gizmoParent == null) return;

            // Only NodeViewModel items get buttons. Any other transformable has its existing
            // buttons removed.
            if (selectable is NodeViewModel nodeViewModel)
                RefreshButtons(nodeViewModel);
            else
                RemoveAllButtons();

            // Components are updated after the buttons so they see the current button set.
            IGizmoComponent[] gizmoComponents = GetComponentsInChildren<IGizmoComponent>(true);
            foreach (IGizmoComponent transformBox in gizmoComponents)
                transformBox.UpdateComponents(this);
        }

        protected virtual void Awake()
        {
            // Created in Awake, before a user is assigned, so the command exists as soon as the
            // component does.
            ChangePositionProviderCommand = new RelayUndoCommand(ChangePositionProvider, UndoChangePositionProvider);
        }

        /// <summary>
        /// Runs each frame from Unity and also directly from the show methods. Order: distance
        /// scaling and pivot move, then the toggle key, then any pending reposition.
        /// </summary>
        private void LateUpdate()
        {
            if (m_GizmoData == null)
            {
                return;
            }

            if (m_GizmoData.ScaleWithDistance)
            {
                ScaleGizmo();
                MovePivot();
            }

            if (GizmoToggleKeyPressed())
                ToggleGizmoVisibility();

            if (m_ShouldUpdateGizmoPosition)
            {
                UpdateGizmoPositionLateUpdate();
                m_ShouldUpdateGizmoPosition = false;
            }
        }

        private void ScaleGizmo()
        {
            // Scale is half the distance from the user head to this object. For example, a head 4
            // units away gives a scale of 2.
            m_Gizmo.SetScale(0.5f * (m_User.UserHead.transform.position - transform.position).magnitude);
        }

        private bool GizmoToggleKeyPressed()
        {
            // KeyCode.None turns the toggle off. Otherwise the engine key code is cast to Unity's
            // KeyCode by its numeric value.
            return m_GizmoData.ToggleGizmoKey != CalmeTro.BaseEngine.Interfaces.InputGesture.KeyCode.None && Input.GetKeyDown((KeyCode)m_GizmoData.ToggleGizmoKey);
        }

        private void ToggleGizmoVisibility()
        {
            // When pivot visibility is on, the key switches between the full gizmo and pivot only.
            // When it is off, the key hides the visible gizmo. When the gizmo is hidden, the key
            // shows it.
            if (m_Gizmo.IsVisible)
            {
                if (m_GizmoData.IsPivotVisible)
                {
                    m_Gizmo.ShowOnlyPivot = !m_Gizmo.ShowOnlyPivot;
                }
                //pivot is hidden
                else
                {
                    m_Gizmo.Hide();
                }
            }
            //gizmo is not visible
            else
            {
                m_Gizmo.Show();
            }
        }

        private void SelectorOnActiveItemChanged(object sender, ActiveItemChangedEventArgs eventArgs)
        {
            // Reads ActiveItem from the selector, not from the event args.
            ISelectable activeItem = this.User.Selector.ActiveItem;

            if (activeItem == null)
            {
                HideGizmo();
            }
            else
            {
                // A non-transformable active item is passed on as null. The Standard path still
                // wraps it in a GizmoTransformable, while the other path only runs LateUpdate.
                ITransformable currentTransformable = null;

                if (activeItem is ITransformable transformable)
                {
                    // The main root node returns without hiding, so the gizmo stays as it was.
                    if (transformable is NodeViewModel nodeViewModel && nodeViewModel.IsMainRoot)
                        return;

                    currentTransformable = transformable;
                }

                ShowGizmoForActiveItem(eventArgs, currentTransformable);
            }
        }

        private void SetGizmoTransformable(ITransformable currentTransformable)
        {
            // The gizmo transform comes from the provider built on the user's selector, not from
            // the single item passed in.
            CalmeTro.ViewR.Transformation.Transform gizmoTransform = m_GizmoItemTransformProvider.GetGizmoCurrentTransform();
            GizmoTransformable = new GizmoTransformable(currentTransformable, gizmoTransform);
        }

        private void ShowGizmoForActiveItem(ActiveItemChangedEventArgs eventArgs, ITransformable transformable)
        {
            // Any exception is logged here and not passed back to the selector that raised the
            // event.
            try
            {
                if (eventArgs.Kind == SelectionKind.Standard)
                {
                    SetGizmoTransformable(transformable);
                    ShowGizmo(m_GizmoTransformable);
                }
                else
                    ShowGizmoWithoutMovingHandle(transformable);
            }
            catch (Exception e)
            {
                Debug.LogError(e);
            }
        }

        private void SelectorOnSelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            ObservableList<ISelectable> selection = this.User.Selector.SelectedItems;
            // Rebuilt from scratch on every change: cleared, then refilled with the ITransformable
            // items in selection order. Other selectables are skipped.
            CurrentTransformables.Clear();

            if (!selection.Any())
                return;

            foreach (ITransformable transformable in selection.OfType<ITransformable>())
            {
                CurrentTransformables.Add(transformable);
            }
        }

        private void UpdateGizmoPosition()
        {
            // Only requests the update. LateUpdate does the actual work.
            m_ShouldUpdateGizmoPosition = true;
        }

        private void UpdateGizmoPositionLateUpdate()
        {
            //Der OnSelectedElementTransformationChanged-Delegate von GizmoTransformationTrigger richtet
            //zB beim Start einer Translation das UserTransformationObject auf die Selektion aus, so dass
            //danach nicht CalculateGizmoTransform auf die Selektion zugreifen sollte, deswegen wird das
            //hier in LateUpdate ausgeführt.

            if (m_GizmoTransformable == null)
                return;

            // The handle offset and rotation come from CurrentTransformable.Transform, while the
            // pivot uses the item transform provider.
            Vector3 gizmoOffset = CalculateGizmoOffset();
            Quaternion gizmoRotation = CalculateGizmoRotation();

            // The rotation center is updated before the visuals move, so the controller rotates
            // around the pivot that is about to be shown.
            TransformationController.RotationCenter = CalculatePivotPosition();

            SetGizmoRotation(gizmoRotation);

            MoveHandles(gizmoOffset);

            MovePivot();
        }

        private Quaternion CalculateGizmoRotation()
        {
            // The item's world rotation is converted with TransformQuaternionToLHS before being
            // given to the Unity gizmo.
            var gizmoRotation =
                m_COSConverter.TransformQuaternionToLHS(m_GizmoTransformable.CurrentTransformable.Transform.GetWorldRotation());

            return gizmoRotation;
        }

        private Vector3 CalculateGizmoOffset()
        {
            Vector3 gizmoHandlesPositionOffset =
                m_GizmoTransformable.CurrentTransformable.Transform.TransformPosition(RelativePosition, Space.Local, Space.World);
            return gizmoHandlesPositionOffset;
        }

        private Vector3 CalculatePivotPosition()
        {
            // Turns the stored local pivot offset back into a world-space position.
            return m_GizmoItemTransformProvider.GetWSPivotPosition(m_PivotPointOffset);
        }

        private void SetGizmoRotation(Quaternion gizmoRotation)
        {
            m_Gizmo.SetRotation(gizmoRotation);
        }

        private void MoveHandles(Vector3 position)
        {
            // If any component is NaN, the move is skipped and the handles stay where they were.
            if(!float.IsNaN(position.x) && !float.IsNaN(position.y) && !float.IsNaN(position.z))
                m_Gizmo.MoveHandles(m_COSConverter.TransformPointToLHS(position));
        }

        private void MovePivot()
        {
            Vector3 pivotPosition = CalculatePivotPosition();
            // Also called every frame from LateUpdate when ScaleWithDistance is set, so the pivot
            // follows the selection even without transform events.
            m_Gizmo.MovePivot(m_COSConverter.TransformPointToLHS(pivotPosition));
        }

        protected virtual void OnDragStarted(EventArgs e)
        {
            // Start values are captured when the drag begins. The matching OnDragFinished hands
            // the changes to the controller.
            TransformationController.SetStartValues();
        }

        protected virtual void OnDragFinished(EventArgs e)
        {
            TransformationController.ApplyTransformationChanges();
        }

        protected virtual void RefreshButtons(NodeViewModel selectable)
        {
            // Create the related SnappingButtons
            IGizmoButtonCreator buttonCreator = GizmoButtonCreatorFactory.GetButtonCreator(selectable);
            // Old buttons are removed before the creator is checked, so a node without a creator
            // ends up with no buttons.
            RemoveAllButtons();

            // If there is no button creator present, then no buttons are neccessary.
            if (buttonCreator == null)
                return;

            foreach (GizmoButton button in buttonCreator.GetButtons(selectable, this))
            {
                // Buttons get this object's layer, which InitializeGizmo set to the gizmo camera
                // layer.
                button.gameObject.layer = gameObject.layer;
                // SetParent keeps the world pose by default, so ResetTransform then sets the local
                // position, rotation and scale to identity on the canvas.
                button.transform.SetParent(m_ButtonCanvas.transform);
                ResetTransform(button);
                m_InstancedButtons.Add(button);
            }
        }

        private static void ResetTransform(GizmoButton button)
        {
            Transform buttonTransform = button.transform;
            buttonTransform.localPosition = UnityEngine.Vector3.zero;
            buttonTransform.localRotation = Quaternion.identity;
            buttonTransform.localScale = UnityEngine.Vector3.one;
        }

        private void RemoveAllButtons()
        {
            foreach (GizmoButton button in m_InstancedButtons)
            {
                // Destroy is deferred by Unity until the end of the frame. The list is cleared
                // right away, so refreshes in the same frame do not touch these buttons again.
                Destroy(button.gameObject);
            }
            m_InstancedButtons.Clear();
        }

        protected virtual void OnDestroy()
        {
            try
            {
                // If User was never set, this throws. The exception is caught and logged so
                // destruction continues.
                this.User.Selector.ActiveItemChanged -= SelectorOnActiveItemChanged;
            }
            catch (Exception e)
            {
                Debug.LogError(e);
            }
        }

        protected virtual void ChangePositionProvider(object obj)
        {
            // The setter recomputes the pivot offset. The reposition is then scheduled explicitly.
            PositionProvider = PositionProviderBuilder.Next(this, BoundingBoxCenterCalculator);
            UpdateGizmoPosition();
        }
        protected virtual void UndoChangePositionProvider(object obj)
        {
            // Steps back to the previous provider, so undo mirrors ChangePositionProvider.
            PositionProvider = PositionProviderBuilder.Prev(this, BoundingBoxCenterCalculator);
            UpdateGizmoPosition();
        }

        private void PlaceGizmoForCurrentTransformable()
        {
            PlaceGizmoNearUser();
        }

        /// <summary>
        /// The world position of GizmoTransform is converted to LHS and passed to the placer. The
        /// result is converted back with TransformPointToRHS and stored as RelativePosition in
        /// GizmoTransform's local space.
        /// </summary>
        private void PlaceGizmoNearUser()
        {
            var userTransform = m_User.UserHead.transform;
            Vector3 objectPos = m_GizmoTransformable.GizmoTransform.GetWorldPosition();
            var lhsPos = m_COSConverter.TransformPointToLHS(objectPos);

            UnityEngine.Vector3 gizmoPosition = m_GizmoPlacer.GetGizmoPosition(lhsPos, userTransform);

            //set gizmo transformation to new vector
            RelativePosition = m_GizmoTransformable.GizmoTransform.TransformPosition(m_COSConverter.TransformPointToRHS(gizmoPosition), Space.World, Space.Local);
        }

        protected virtual void UpdatePivotPointOffset()
        {
            // Does nothing until a transformable exists, because the offset is stored relative to
            // its GizmoTransform.
            if (m_GizmoTransformable == null)
                return;

            //get pivot-point-world-position with selected position-provider (e.g. center-point, vertex of bbox)
            Vector3 worldSpacePosition = m_GizmoItemTransformProvider.GetWorldPositionWithSelectedProvider(m_PositionProviders);
            //transform it in gizmo's local-space
            m_PivotPointOffset = m_GizmoTransformable.GizmoTransform.TransformPosition(worldSpacePosition, Space.World, Space.Local);
        }

        private void RegisterTransformChangesEvent()
        {
            // Null is allowed because HideGizmo and the setter can leave no transformable.
            if (m_GizmoTransformable == null)
            {
                return;
            }

            m_GizmoTransformable.LocalPositionChanged += UpdateGizmo;
            m_GizmoTransformable.LocalRotationChanged += UpdateGizmo;
        }

        private void UnregisterTransformChangesEvent()
        {
            // Mirrors the registration so the same handlers are removed from the outgoing
            // transformable.
            if (m_GizmoTransformable == null)
            {
                return;
            }

            m_GizmoTransformable.LocalPositionChanged -= UpdateGizmo;
            m_GizmoTransformable.LocalRotationChanged -= UpdateGizmo;
        }
    }
}
