using System;
using System.Linq;
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Transformation;
using CalmeTro.ViewR.Transformation.CommandContainers;
using CalmeTro.ViewR.Transformation.Commands;
using CalmeTro.ViewR.Transformation.Gizmo;
using CalmeTro.ViewR.Unity.Common;
using CalmeTro.ViewR.Unity.Common.User;
using CalmeTro.ViewR.Unity.UI.User;
using CalmeTro.ViewR.ViewModel;
using Vector3 = CalmeTro.ViewR.Data.Geometry.Vector3;

namespace CalmeTro.ViewR.Unity.UI.Gizmo
{
    /// <summary>
    /// Moves and rotates the gizmo's selected items during a drag, then turns the result into a
    /// single undoable command when the drag ends.
    /// </summary>
    public class GizmoTransformationController : IGizmoTransformationController
    {
        /// <summary>
        /// Delta translation <see cref="Vector3"/> for transform the <see cref="IGizmo.CurrentItem"/>.
        /// </summary>
        public Vector3 CurrentDeltaTranslation { get; private set; } = Vector3.Zero;

        /// <summary>
        /// Delta rotation <see cref="Quaternion"/> for rotation the <see cref="IGizmo.CurrentItem"/>.
        /// </summary>
        public Quaternion CurrentDeltaRotation { get; private set; } = Quaternion.Identity();

        /// <summary>
        /// Euler delta rotation <see cref="Vector3"/> for rotation the <see cref="IGizmo.CurrentItem"/>.
        /// </summary>
        /// <returns>
        /// Euler delta rotation <see cref="Vector3"/> for rotation the <see cref="IGizmo.CurrentItem"/>.
        /// </returns>
        public Vector3 CurrentEulerDeltaRotation { get; private set; } = Vector3.Zero;

        /// <summary>
        /// Total constrained translation since the last apply; it is only cleared by
        /// ApplyTransformationChanges.
        /// </summary>
        public Vector3 GizmoTranslationSum => m_GizmoTranslationSum;
        /// <summary>
        /// Rotation center.
        /// </summary>
        public Vector3 RotationCenter { get; set; } = Vector3.Zero;

        /// <summary>
        /// User config.
        /// </summary>
        private UserConfig m_UserConfig;

        /// <summary>
        /// Start rotation of <see cref="m_CurrentGizmoTransformable"/>.
        /// </summary>
        private Quaternion m_StartRot;

        /// <summary>
        /// Start position of <see cref="m_CurrentGizmoTransformable"/>.
        /// </summary>
        private Vector3 m_StartPos;

        /// <summary>
        /// Defines the zero position.
        /// </summary>
        private const float Tolerance = 0.0001f;

        /// <summary>
        /// Constraint for gizmo movement. <see cref="Axis"/>
        /// </summary>
        private TransformConstraint m_TransformConstraint = new TransformConstraint();

        /// <summary>
        /// Controller for the snap settings.
        /// </summary>
        private readonly GizmoSnapController m_SnapController = new GizmoSnapController();

        /// <summary>
        /// If true, rotation snap is enabled.
        /// </summary>
        private bool m_RotationSnapEnabled = false;

        /// <summary>
        /// If true, soft rotation snap is enabled.
        /// </summary>
        private bool m_SoftRotationSnapEnabled = true;

        /// <summary>
        /// If true, position snap is enabled.
        /// </summary>
        private bool m_TransformSnapEnabled = false;

        /// <summary>
        /// Translation sum for gizmo.
        /// </summary>
        internal Vector3 m_GizmoTranslationSum = Vector3.Zero;

        /// <summary>
        /// Euler rotation sum for gizmo.
        /// </summary>
        internal Vector3 m_GizmoEulerRotationSum = Vector3.Zero;

        /// <summary>
        /// Rotation sum for gizmo.
        /// </summary>
        internal Quaternion m_RotationSum = Quaternion.Identity();
        
        /// <summary>
        /// Previous translation sum for gizmo.
        /// </summary>
        private Vector3 m_PreviousTranslationSum;

        /// <summary>
        /// Command runner.
        /// </summary>
        private readonly ICommandInvoker m_CommandInvoker;

        private readonly IMultipleItemsTransformExecutor m_TransformExecutor;

        /// <inheritdoc cref="IGizmo"/>
        public IGizmo Gizmo { get; set; }

        /// <summary>
        /// Is invoked after Transform has been changed.
        /// </summary>
        public event EventHandler TransformationChanged;

        /// <summary>
        /// Both dependencies are only used when a drag is applied, to run the move and rotate
        /// commands.
        /// </summary>
        public GizmoTransformationController(ICommandInvoker commandInvoker,
            IMultipleItemsTransformExecutor transformExecutor)
        {
            m_CommandInvoker = commandInvoker;
            m_TransformExecutor = transformExecutor;
        }

        /// <inheritdoc cref="IGizmoItemController{Gizmo}"/>
        public virtual void Initialize(IGizmo gizmo)
        {
            Gizmo = gizmo;

            // The constraint is built once at start-up so that an axis set before the gizmo opened
            // is respected.
            if (Gizmo.User?.UserData is UserData userData)
            {
                userData.DataChanged += UserData_DataChanged;
                UserData_DataChanged("ConstrainedAxis");
            }
            
            // Snap settings come from the config bundle; if the bundle or the asset is missing,
            // the snap defaults declared on the fields stay in force.
            LoadUserConfig();
        }

        /// <inheritdoc cref="IGizmoItemController{Gizmo}"/>
        public virtual void SetStartValues()
        {
            // Must run before a drag starts: ApplyTransformSingleItem resets the item to these
            // values and records the difference as the command.
            m_StartPos = Gizmo.GizmoTransformable.CurrentTransformable.Transform.LocalPosition;
            m_StartRot = Gizmo.GizmoTransformable.CurrentTransformable.Transform.LocalRotation;
        }

        /// <summary>
        /// Translate <see cref="Gizmo"/> by <param name="deltaTranslation"/>.
        /// </summary>
        /// <param name="deltaTranslation"></param>
        public virtual void TranslateGizmo(Vector3 deltaTranslation)
        {
            // The previous sum is kept so that the single item path moves by the difference of the
            // two snapped sums, which makes snapping act on the total rather than on each small
            // step.
            m_PreviousTranslationSum = m_GizmoTranslationSum;
            var restrictedDeltaTranslation = m_TransformConstraint.RestrictDeltaTranslation(deltaTranslation);
            m_GizmoTranslationSum += restrictedDeltaTranslation;

            // With an empty selection nothing moves, but the sum still grows until the next apply.
            if (Gizmo.CurrentTransformables.Count == 1)
                TranslateTransformable(Gizmo.GizmoTransformable.CurrentTransformable);
            else if (Gizmo.CurrentTransformables.Count > 1)
                TranslateAllTransformablesInWorldSpace(restrictedDeltaTranslation);
        }

        /// <summary>
        /// Rotate <see cref="Gizmo"/> by <param name="deltaRotation"/>.
        /// </summary>
        /// <param name="deltaRotation"></param>
        public virtual void RotateGizmo(Quaternion deltaRotation)
        {
            // Unlike TranslateGizmo, this returns quietly when Initialize has not yet run.
            if (Gizmo == null) return;

            var restrictedDeltaRotation = m_TransformConstraint.RestrictDeltaRotation(deltaRotation);
            // Euler angles are summed and snapped as a total, so snapping never builds up error
            // from many small steps.
            m_GizmoEulerRotationSum += restrictedDeltaRotation.ToEuler();

            var snappedRotation = CalculateSnapRotation();
            // The snapped total kept here is what the multi item apply and RotateObjectsBackInWs
            // use later.
            m_RotationSum = new Quaternion(snappedRotation.x, snappedRotation.y, snappedRotation.z);

            if (Gizmo.CurrentTransformables.Count == 1)
                RotateCurrentItem(snappedRotation);
            else if (Gizmo.CurrentTransformables.Count > 1)
                RotateAllTransformablesInWorldSpace(snappedRotation);

            OnTransformationChanged();
        }

        /// <summary>
        /// Translate back the selected items when gizmo is active.
        /// Use for machining sim.
        /// </summary>
        public void TranslateObjectsBackInWs()
        {
            // The sum is taken into the active item's local space and back out again, so it goes
            // through the same conversion used when the items were moved.
            var localTfPos = Gizmo.GizmoTransformable.CurrentTransformable.Transform.TransformScale(CurrentDeltaTranslation, Space.World, Space.Local);
            var worldTfPos = Gizmo.GizmoTransformable.CurrentTransformable.Transform.TransformVector(localTfPos,Space.Local, Space.World);
            
            foreach (var item in Gizmo.CurrentTransformables)
            {
                var itemPos = item.Transform.GetWorldPosition();
                var trans = itemPos - worldTfPos;
                item.Transform.SetWorldPosition(trans);
            }
        }

        /// <summary>
        /// After dragging a gizmo axis, transformation changes are applied as changecommand.
        /// </summary>
        public virtual void ApplyTransformationChanges()
        {
            // The command records the change from the start values, so SetStartValues must have
            // run for this drag.
            if (Gizmo == null) return;

            if (Gizmo.CurrentTransformables.Count == 1 && Gizmo.GizmoTransformable.CurrentTransformable != null)
                ApplyTransformSingleItem(Gizmo.GizmoTransformable.CurrentTransformable);
            else
                ApplyAllTransformationChanges();

            // Reset comes after the command so the sums are still readable while the command is
            // built.
            ResetTranslations();
            TransformationChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Rotate back the selected items when gizmo is active.
        /// Use for machining sim.
        /// </summary>
        public void RotateObjectsBackInWs()
        {
            // The total rotation is rebuilt the same way as in ApplyAllTransformationChanges, and
            // every item is turned back by its inverse around RotationCenter.
            var localTfRotation = Gizmo.GizmoTransformable.CurrentTransformable.Transform.TransformRotation(m_RotationSum, Space.Local, Space.World);
            var rotationDifferenceQ =  localTfRotation * Gizmo.GizmoTransformable.CurrentTransformable.Transform.GetWorldRotation().Inverse();
            
            foreach (var item in Gizmo.CurrentTransformables)
            {
                item.Transform.RotateAround(rotationDifferenceQ.Inverse(), RotationCenter, Space.World);
            }
        }

        /// <summary>
        /// Loads the user config from the global asset bundle
        /// </summary>
        private void LoadUserConfig()
        {
            // The config is loaded once; later changes reach this class through the DataChanged
            // event.
            var configAssetBundle = AssetBundleProvider.GetAssetBundle("config");
            if (configAssetBundle != null)
            {
                m_UserConfig = configAssetBundle.LoadAsset<UserConfig>("UserConfig");

            }
            if (m_UserConfig == null)
                return;
            
            m_UserConfig.DataChanged += UserConfig_DataChanged;
            // Called once by hand so the current values apply before any change event fires.
            UserConfig_DataChanged("");
        }

        /// <summary>
        /// Translate all <see cref="ITransformable"/> by <param name="deltaTranslation"/> in <see cref="Space.World"/>.
        /// </summary>
        /// <param name="deltaTranslation"></param>
        private void TranslateAllTransformablesInWorldSpace(in Vector3 deltaTranslation)
        {
            // Like the single item path, snapping acts on the running total and the items move by
            // the difference of the two snapped sums.
            Vector3 tmpGizmoTranslationSum = m_TransformSnapEnabled
                ? m_SnapController.SnapPosition(m_GizmoTranslationSum) - m_SnapController.SnapPosition(m_PreviousTranslationSum)
                : deltaTranslation;

            var localTfPos = Gizmo.GizmoTransformable.CurrentTransformable.Transform
                .TransformScale(tmpGizmoTranslationSum, Space.World, Space.Local);
            var worldTfPos = Gizmo.GizmoTransformable.CurrentTransformable.Transform
                .TransformVector(localTfPos, Space.Local, Space.World);

            CurrentDeltaTranslation += tmpGizmoTranslationSum;

            // Items whose parent is also selected are skipped, so children are not moved twice.
            var filteredTransformables =
                NodeViewModelsFilter.FilterNodeViewModelsWithSelectedParents(Gizmo.CurrentTransformables.ToArray());

            foreach (var transformable in filteredTransformables)
            {
                transformable.Transform.Translate(worldTfPos, Space.World);
            }

            OnTransformationChanged();
        }

        /// <summary>
        /// Translate <see cref="ITransformable"/> by the gizmo translation sum.
        /// </summary>
        /// <param name="transformable"></param>
        private void TranslateTransformable(ITransformable transformable)
        {
            var snappedGm = (m_TransformSnapEnabled) ? m_SnapController.SnapPosition(m_GizmoTranslationSum) : m_GizmoTranslationSum;
            var snappedPrevGm = (m_TransformSnapEnabled) ? m_SnapController.SnapPosition(m_PreviousTranslationSum) : m_PreviousTranslationSum;
            // Holds the total offset for the drag so far, not the change for this frame.
            CurrentDeltaTranslation = snappedGm;

            snappedGm = transformable.Transform.TransformScale(snappedGm, Space.World, Space.Local);

            var worldTfPos = transformable.Transform.TransformScale(snappedPrevGm, Space.World, Space.Local);

            // Moves only by the difference between this frame's snapped total and the last one.
            // For example, with a snap of 1, totals of 0.4 and then 0.6 snap to 0 and 1, giving a
            // move of 1.
            transformable.Transform.Translate(snappedGm - worldTfPos, Space.Local);
            OnTransformationChanged();
        }

        /// <summary>
        /// Rotate all <see cref="ITransformable"/> by <param name="snappedDeltaRotation"/> in <see cref="Space.World"/>.
        /// </summary>
        /// <param name="snappedDeltaRotation"></param>
        private void RotateAllTransformablesInWorldSpace(Vector3 snappedDeltaRotation)
        {
            // Strips off the rotation already applied this drag, leaving only the part still to
            // apply.
            var deltaRotationFinal = CurrentDeltaRotation.Inverse() *
                                     new Quaternion(snappedDeltaRotation.x, snappedDeltaRotation.y, snappedDeltaRotation.z);

            var localTfRotation = Gizmo.GizmoTransformable.CurrentTransformable.Transform
                .TransformRotation(deltaRotationFinal, Space.Local, Space.World);

            var worldRot = Gizmo.GizmoTransformable.CurrentTransformable.Transform.GetWorldRotation();
            var rotationDifferenceQ = localTfRotation * worldRot.Inverse();

            // Taken before the items rotate, so the gizmo offset is worked out from the pivot's
            // position before the rotation.
            var relPosToTransformable = Gizmo.GizmoTransformable.CurrentTransformable.Transform
                .TransformPosition(RotationCenter, Space.World, Space.Local);

            var filteredTransformables =
                NodeViewModelsFilter.FilterNodeViewModelsWithSelectedParents(Gizmo.CurrentTransformables.ToArray());

            foreach (var transformable in filteredTransformables)
            {
                transformable.Transform.RotateAround(rotationDifferenceQ, RotationCenter, Space.World);
            }

            // Stored after the items move, so the next frame's difference is measured from this
            // rotation.
            CurrentDeltaRotation *= deltaRotationFinal;
            CurrentEulerDeltaRotation += deltaRotationFinal.ToEuler();

            var newRelativePos = CalculateNewRelativePositionOfGizmo(deltaRotationFinal, relPosToTransformable);
            Gizmo.RelativePosition = newRelativePos;
        }

        /// <summary>
        /// Rotate current item by <param name="snappedDeltaRotation"/>.
        /// </summary>
        /// <param name="snappedDeltaRotation"></param>
        private void RotateCurrentItem(Vector3 snappedDeltaRotation)
        {
            // CurrentEulerDeltaRotation holds the snapped total, while in the multi item path it
            // adds up the steps.
            if (Gizmo.GizmoTransformable.CurrentTransformable == null) return;
            CurrentEulerDeltaRotation = snappedDeltaRotation;
            var transform = Gizmo.GizmoTransformable.CurrentTransformable.Transform;
            var relPosToObject = transform.TransformPosition(RotationCenter, Space.World, Space.Local);
            var deltaRotationFinal = CurrentDeltaRotation.Inverse() *
                                     new Quaternion(snappedDeltaRotation.x, snappedDeltaRotation.y, snappedDeltaRotation.z);

            // Moves the item so that turning it about its own origin has the same effect as
            // turning it about RotationCenter.
            var relPosTransformed = deltaRotationFinal * relPosToObject;

            // A pivot at the item's origin needs no correction, so it is skipped below Tolerance.
            if (relPosTransformed.Magnitude() > Tolerance)
                transform.Translate(relPosToObject - relPosTransformed, Space.Local);
            transform.Rotate(deltaRotationFinal, Space.Local);
            CurrentDeltaRotation *= deltaRotationFinal;

            var newRelativePos = CalculateNewRelativePositionOfGizmo(deltaRotationFinal, relPosToObject);
            Gizmo.RelativePosition = newRelativePos;
        }

        /// <summary>
        /// If necessary, returns the rotation sum.
        /// </summary>
        /// <returns></returns>
        private Vector3 CalculateSnapRotation()
        {
            // Hard snapping runs first and soft snapping runs on its result; if both are off, the
            // raw sum comes back.
            var snapRotation = m_GizmoEulerRotationSum;
            if (m_RotationSnapEnabled)
                snapRotation = m_SnapController.SnapRotation(snapRotation);
            if (m_SoftRotationSnapEnabled)
                snapRotation = m_SnapController.SoftSnapRotation(snapRotation);
            return snapRotation;
        }

        /// <summary>
        /// Apply transform for single item.
        /// </summary>
        /// <param name="transformable"></param>
        private void ApplyTransformSingleItem(ITransformable transformable)
        {
            // The item is put back to its start values and the whole difference is replayed
            // through the command, so undo goes back to the start.
            var deltaPos = transformable.Transform.LocalPosition - m_StartPos;
            var deltaRot = CalculateDeltaRotation(transformable);

            transformable.Transform.LocalPosition = m_StartPos;
            transformable.Transform.LocalRotation = m_StartRot;

            m_CommandInvoker.InvokeCommand(transformable.Transform.MoveAndRotateItemCommand, new object[] { deltaPos, deltaRot });
        }

        /// <summary>
        /// Apply commands to all changed <see cref="ITransformable"/>s of the <see cref="IGizmo"/>.
        /// </summary>
        private void ApplyAllTransformationChanges()
        {
            // Gizmo.GizmoTransformable.CurrentTransformable acts as the reference frame for the
            // whole selection.
            if (!Gizmo.CurrentTransformables.Any()) return;

            var localTfPos = Gizmo.GizmoTransformable.CurrentTransformable.Transform
                .TransformScale(CurrentDeltaTranslation, Space.World, Space.Local);
            
            var worldTfPos = Gizmo.GizmoTransformable.CurrentTransformable.Transform
                .TransformVector(localTfPos, Space.Local, Space.World);
            
            var localRotation = Gizmo.GizmoTransformable.CurrentTransformable.Transform
                .TransformRotation(m_RotationSum, Space.Local, Space.World);
            var rotationDifferenceQ =  localRotation * Gizmo.GizmoTransformable.CurrentTransformable.Transform.GetWorldRotation().Inverse();

            // A drag with no real change leaves no command on the undo stack.
            if (!HasRotationChanged(rotationDifferenceQ) && !HasPositionChanged(worldTfPos)) return;

            // The items must first go back to where they started, because the command applies the
            // whole change again.
            TranslateObjectsBackInWs();
            RotateObjectsBackInWs();

            ExecuteTransformChanges(rotationDifferenceQ, worldTfPos);
        }

        private void ExecuteTransformChanges(Quaternion deltaRotDiff, Vector3 activeObjTransformDiff)
        {
            // Holds the unfiltered selection, while the live drag moved only the filtered one.
            var moveAndRotateContainer = new RotateAndTranslateItemsContainer(
                Gizmo.CurrentTransformables.ToArray(), deltaRotDiff, activeObjTransformDiff, RotationCenter);

            m_CommandInvoker.InvokeCommand(
                new MoveAndRotateItemCommandItemsCommand(m_TransformExecutor), moveAndRotateContainer);
        }

        private static bool HasPositionChanged(Vector3 activeObjTransformDiff)
        {
            return activeObjTransformDiff.Magnitude() > Tolerance;
        }

        private static bool HasRotationChanged(Quaternion rotationDiff)
        {
            var euler = rotationDiff.ToEuler();
            // Tolerance is compared with Euler angles here, and with a length in
            // HasPositionChanged.
            return Math.Abs(euler.x) > Tolerance || Math.Abs(euler.y) > Tolerance || Math.Abs(euler.z) > Tolerance;
        }

        /// <summary>
        /// Reset translation sums for gizmo, current delta rotation and translation.
        /// </summary>
        private void ResetTranslations()
        {
            m_GizmoTranslationSum = Vector3.Zero;
            m_GizmoEulerRotationSum = Vector3.Zero;
            m_RotationSum = Quaternion.Identity();
            CurrentDeltaTranslation = Vector3.Zero;
            CurrentDeltaRotation = Quaternion.Identity();
            CurrentEulerDeltaRotation = Vector3.Zero;
        }

        /// <summary>
        /// Updates the transform constraint after the constrained axis of the user data was changed.
        /// </summary>
        private void UserData_DataChanged(string obj)
        {
            // Any other property name is ignored. The constraint is built again, so a change made
            // during a drag applies from the next delta onward.
            if (obj == "ConstrainedAxis")
                m_TransformConstraint = new TransformConstraint(Gizmo.User.UserData.ConstrainedAxis);
        }

        /// <summary>
        /// Updates own values after user config was changed.
        /// </summary>
        /// <param name="obj"></param>
        private void UserConfig_DataChanged(string obj)
        {
            if (m_UserConfig == null)
                return;

            m_RotationSnapEnabled = m_UserConfig.RotationSnapEnabled;
            m_SnapController.RotationSnapIncrement = m_UserConfig.RotationSnapIncrement;

            m_SoftRotationSnapEnabled = m_UserConfig.SoftRotationSnapEnabled;
            m_SnapController.SoftRotationSnapThreshold = m_UserConfig.SoftRotationSnapTolerance;

            m_TransformSnapEnabled = m_UserConfig.TransformSnapEnabled;
            m_SnapController.TranslationSnapIncrement = m_UserConfig.TransformSnapIncrement;
        }

        /// <summary>
        /// Get the new relative position after transformation.
        /// </summary>
        /// <param name="relPosToObject"></param>
        /// <returns></returns>
        private Vector3 CalculateNewRelativePositionOfGizmo(in Quaternion deltaRotation, Vector3 relPosToObject)
        {
            // Turns the gizmo's offset from the pivot by the inverse delta so the gizmo stays in
            // step with the rotated item's local frame.
            var relPosToGizmo = Gizmo.RelativePosition - relPosToObject;
            var relPosToGizmoTransformed = deltaRotation.Inverse() * relPosToGizmo;
            return relPosToObject + relPosToGizmoTransformed;
        }

        /// <summary>
        /// Calculates the delta rotation.
        /// </summary>
        /// <param name="transformable"></param>
        private Quaternion CalculateDeltaRotation(ITransformable transformable)
        {
            // Identity is returned for no change, so the command does not get an almost identity
            // quaternion.
            return m_StartRot!= transformable.Transform.LocalRotation
                ? m_StartRot.Inverse() * transformable.Transform.LocalRotation
                : Quaternion.Identity();
        }

        protected virtual void OnTransformationChanged()
        {
            TransformationChanged?.Invoke(this, EventArgs.Empty);
        }  
    }
}
