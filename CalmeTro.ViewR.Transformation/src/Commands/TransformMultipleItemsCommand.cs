/*
 * Applies a translation, a rotation and a scale to one set of transformables by splitting a single
 * TransformItemsContainer into separate translate, rotation and scale containers and passing each
 * to the injected executor. Undo builds the same containers from the same deltas and hands them to
 * the executor's unexecute methods, so inverting each delta is left to the executor.
 */
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Transformation.CommandContainers;
using CalmeTro.ViewR.Transformation.Gizmo;
using System;
namespace CalmeTro.ViewR.Transformation.Commands
{
    /// <summary>
    /// Undoable command that moves, rotates and scales items in one step. The parameter must be a
    /// TransformItemsContainer, or the cast throws.
    /// </summary>
    public class TransformMultipleItemsCommand : IUndoCommand
    {
        /// <summary>
        /// Every step goes through this executor; the command keeps no per-call state, so one
        /// instance can serve any number of containers.
        /// </summary>
        private IMultipleItemsTransformExecutor m_TransformExecutor;

        public TransformMultipleItemsCommand(IMultipleItemsTransformExecutor transformExecutor)
        {
            m_TransformExecutor = transformExecutor;
        }

        public event EventHandler CanExecuteChanged;
        /// <summary>
        /// Never assigned in this class, so it stays null.
        /// </summary>
        public object Sender { get; }

        public void Execute(object param)
        {
            TransformItemsContainer container = (TransformItemsContainer)param;
            // Order is translate, then rotate around the given centre, then add the scale. Undo
            // reverses the rotation before the translation.
            Translate(container);
            Rotate(container);
            Scale(container);
        }

        public void UnExecute(object param)
        {
            TransformItemsContainer container = (TransformItemsContainer)param;
            // Unlike MoveAndRotateItemCommandItemsCommand, this command raises no Executed or
            // Unexecuted events.
            RotateBack(container);
            TranslateBack(container);
            // Scale is undone last, after both rotation and translation have been undone.
            ScaleBack(container);
        }

        private void ScaleBack(TransformItemsContainer container)
        {
            ScaleItemsContainer scaleContainer =
                new ScaleItemsContainer(container.Transformables, container.ScaleDelta);
            // The same ScaleDelta used by Execute is passed here unchanged; only the executor
            // method differs.
            m_TransformExecutor.ScaleUnexecute(scaleContainer);
        }

        /// <summary>
        /// The parameter is not inspected, and CanExecuteChanged is never raised in this class.
        /// </summary>
        public bool CanExecute(object param)
        {
            return true;
        }

        private void Rotate(TransformItemsContainer container)
        {
            // RotationCenter is passed as given, not offset by PositionWorldDelta, even though the
            // items have already moved.
            RotationItemsContainer rotationContainer =
                new RotationItemsContainer(container.Transformables, container.RotationWorldDelta,
                    container.RotationCenter);
            m_TransformExecutor.RotateExecute(rotationContainer);
        }

        private void Translate(TransformItemsContainer container)
        {
            TranslateItemsContainer translateContainer =
                new TranslateItemsContainer(container.Transformables, container.PositionWorldDelta);
            m_TransformExecutor.TranslateExecute(translateContainer);
        }

        private void Scale(TransformItemsContainer container)
        {
            ScaleItemsContainer scaleContainer =
                new ScaleItemsContainer(container.Transformables, container.ScaleDelta);
            m_TransformExecutor.ScaleExecute(scaleContainer);
        }

        private void TranslateBack(TransformItemsContainer container)
        {
            // Built from the same PositionWorldDelta as Translate, so a repeated undo passes
            // identical data to the executor.
            TranslateItemsContainer translateContainer =
                new TranslateItemsContainer(container.Transformables, container.PositionWorldDelta);
            m_TransformExecutor.TranslateUnexecute(translateContainer);
        }

        private void RotateBack(TransformItemsContainer container)
        {
            RotationItemsContainer rotationContainer =
                new RotationItemsContainer(container.Transformables, container.RotationWorldDelta,
                    container.RotationCenter);
            m_TransformExecutor.RotateUnexecute(rotationContainer);
        }
    }
}
