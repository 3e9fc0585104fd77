/*
 * Turns VR pointer drags on a node into move-and-rotate commands. OnBeginDrag picks the item to
 * move, records its local start pose and asks a DragMotionFactory for a motion that matches the
 * user's constrained axes. OnDrag converts the Unity drag pose and pointer ray to right-handed
 * coordinates and lets that motion move the target live. OnEndDrag measures the change, puts the
 * start pose back and issues MoveAndRotateItemCommand with the deltas. Init must be called first,
 * since it sets the transformable and builds the factory.
 */
using System.Collections.Generic;
using CalmeTro.ViewR.Common;
using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Common.User;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Transformation;
using CalmeTro.ViewR.Unity.Utils;
using CalmeTro.ViewR.Unity.View.Components.DragMotion;
using CalmeTro.ViewR.Unity.VR;
using CalmeTro.ViewR.Unity.VR.VREvents;
using CalmeTro.ViewR.ViewModel;
using UnityEngine;
using Vector3 = CalmeTro.ViewR.Data.Geometry.Vector3;
using Quaternion = CalmeTro.ViewR.Data.Geometry.Quaternion;

namespace CalmeTro.ViewR.Unity.View.Components
{
    public class DragComponentView : MonoBehaviour, IVRPointerEnterHandler, IVRPointerExitHandler, IVRPointerBeginDragHandler,
        IVRPointerDragHandler, IVRPointerEndDragHandler, IComponentView
    {
        private ITransformable m_Transformable;
        private ITransformable m_DragTarget;
        private IDragMotion m_CurrentDragMotion;

        private readonly COSConverter m_CosConverter = new COSConverter();
        /// <summary>
        /// Set by pointer enter and exit; a drag only gets a motion when it starts while the
        /// pointer is over this node.
        /// </summary>
        private bool m_IsPointerOver;
        private DragMotionFactory m_DragMotionFactory;

        /// <summary>
        /// Local pose at drag start, used to compute the deltas and to restore the item before the
        /// command runs.
        /// </summary>
        private Vector3 m_StartPosition;
        private Quaternion m_StartRotation;
        private bool m_IsEnabled;

        /// <summary>
        /// When true, the user's constrained axes are ignored and drags start with no constraints.
        /// </summary>
        public bool IgnoreConstraints { get; set; }

        public bool IsEnabled
        {
            get => m_IsEnabled;
            set => m_IsEnabled = value;
        }

        public void Init(ITransformable transformable, ApplicationType applicationType)
        {
            m_Transformable = transformable;

            //create available drag motions
            var dragMotions = new List<IDragMotion> {new FreeTransform()};
            // The free motion is always offered; the application type only picks the plane-based
            // or the plain constrained variants, each added once with a world-space and once with
            // a local-space calculator.
            if (applicationType == ApplicationType.Current)
            {
                dragMotions.Add(new ConstrainedTransformPlane(new RestrictedCalculatorWs(), false));
                dragMotions.Add(new ConstrainedTransformPlane(new RestrictedCalculatorLs(), true));
            }
            else
            {
                dragMotions.Add(new ConstrainedTransform(new RestrictedCalculatorWs(), false));
                dragMotions.Add(new ConstrainedTransform(new RestrictedCalculatorLs(), true));
            }

            m_DragMotionFactory = new DragMotionFactory(dragMotions);
        }

        #region IVRPointerEnterHandler

        public void OnVRPointerEnter(VRPointerEventData e)
        {
            m_IsPointerOver = true;
        }

        #endregion

        #region IVRPointerBeginDragHandler

        public void OnBeginDrag(VRPointerEventData e)
        {
            //decide whether to use attached transformable or the hovered item for dragging
            var dragTarget = GetTargetTransformable(e);

            //check if interactions allowed for combined ST
            if (!IsSelectionAllowed(dragTarget)) return;

            m_DragTarget = dragTarget;
            
            // The start pose is taken before any motion runs, so it is the pose the item had when
            // the drag began.
            m_StartPosition = m_DragTarget.Transform.LocalPosition;
            m_StartRotation = m_DragTarget.Transform.LocalRotation;
            //create correct dragmotion from factory
            IUserData userData = e.Sender.UserData;
            // A motion is made only for a drag that starts over this node while the user has free
            // transform enabled; otherwise OnDrag and OnEndDrag find no motion and do nothing.
            if (m_Transformable != null && m_IsPointerOver && userData.FreeTransformEnabled)
            {
                //apply constraint
                var constaints = IgnoreConstraints == false && userData.ConstrainedAxis != null && userData.ConstrainedAxis.Length > 0 ? userData.ConstrainedAxis : new Axis[0];
                // The constraints are an empty array when IgnoreConstraints is set or the user has
                // none; the second argument tells the factory whether the user has an active
                // selected item.
                m_CurrentDragMotion = m_DragMotionFactory.Make(constaints, e?.Sender?.Selector?.ActiveItem != null);
                m_CurrentDragMotion.Initialize(constaints);
            }
        }

        /// <summary>
        /// Items that do not implement ISelectable are always allowed.
        /// </summary>
        private bool IsSelectionAllowed(ITransformable transformable)
        {
            var selectionItem = transformable as ISelectable;
            if (selectionItem != null) return selectionItem.IsSelectable;
            return true;
        }

        /// <summary>
        /// The user's active item is dragged instead of this node only when it is transformable and
        /// this node's view model has a selected parent or child; otherwise this node's own
        /// transformable is used.
        /// </summary>
        private ITransformable GetTargetTransformable(VRPointerEventData e)
        {
            var selectedItem = e?.Sender?.Selector?.ActiveItem;
            if (selectedItem != null && IsInSelectionChain())
            {
                if (selectedItem is ITransformable selectedTransformable)
                {
                    return selectedTransformable;
                }
            }

            return m_Transformable;
        }

        private bool IsInSelectionChain()
        {
            // Transformables that are not a NodeViewModel are never part of a selection chain.
            if (!(m_Transformable is NodeViewModel nodeViewModel)) return false;
            return nodeViewModel.HasSelectedParent || nodeViewModel.HasSelectedChild;
        }

        #endregion

        #region IVRPointerDragHandler

        public void OnDrag(VRPointerEventData e)
        {
            
            // m_CurrentDragMotion is cleared at end of drag; a drag needs both a motion and a target.
            if (m_CurrentDragMotion == null || m_DragTarget == null) return;


            var dragArgs = new DragArgs
            {
                Position =  m_CosConverter.TransformPointToRHS(e.DragPosition.transform.position),
                Rotation = m_CosConverter.TransformQuaternionToRHS(e.DragPosition.transform.rotation),
                Direction = m_CosConverter.TransformPointToRHS(e.PointerDirection),
                Origin = m_CosConverter.TransformPointToRHS(e.PointerPosition),
                RayLength = e.RayLength
            };
            // Point at the end of the pointer ray; origin (0, 1, 0), direction (0, 0, 1) and
            // length 2 give (0, 1, 2).
            dragArgs.HitPosition = dragArgs.Origin + dragArgs.Direction * dragArgs.RayLength;


            m_CurrentDragMotion?.DoDrag(m_DragTarget, dragArgs);
            
        }

        #endregion

        #region IVRPointerEndDragHandler

        public void OnEndDrag(VRPointerEventData e)
        {
            if (m_CurrentDragMotion == null || m_DragTarget == null) return;

            //reset object
            //translation result
            Vector3 result = m_DragTarget.Transform.LocalPosition - m_StartPosition;

            //rotation result
            Quaternion finalRot = m_DragTarget.Transform.LocalRotation;
            // The rotation that turns the start into the final local rotation, so start times
            // result equals final; a start of 90 degrees and a final of 120 degrees about the same
            // axis give 30 degrees.
            Quaternion finalResult = m_StartRotation.Inverse() * finalRot;
            
            // The live drag moved the item directly; putting the start pose back leaves the actual
            // change to the command, which receives only the deltas.
            m_DragTarget.Transform.LocalRotation = m_StartRotation;
            m_DragTarget.Transform.LocalPosition = m_StartPosition;

            // The arguments are the local translation delta and the relative rotation, in that
            // order.
            CommandManager.ExecuteCommand(m_DragTarget.Transform.MoveAndRotateItemCommand, new object[] {result, finalResult});

            // Clearing target and motion makes any further drag events return early until a new
            // drag begins.
            m_DragTarget = null;
            m_CurrentDragMotion.Reset();
            m_CurrentDragMotion = null;
        }

        #endregion

        #region IVRPointerExitHandler

        public void OnVRPointerExit(VRPointerEventData e)
        {
            m_IsPointerOver = false;
        }

        #endregion

        /// <summary>
        /// Removes this component from its GameObject.
        /// </summary>
        public void Dispose()
        {
            Destroy(this);
        }
    }
}
