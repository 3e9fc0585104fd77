/*
 * Undoable command that moves and then rotates a set of items in one step. Execute casts its
 * parameter to a RotateAndTranslateItemsContainer and builds a translate container and a rotation
 * container from it. It hands each to the injected executor, then raises Executed. UnExecute
 * builds the same two containers, calls the executor's inverse methods and raises Unexecuted. The
 * same container values must reach both calls so that undo removes exactly what execute applied.
 */
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Transformation.CommandContainers;
using CalmeTro.ViewR.Transformation.Gizmo;
using System;
namespace CalmeTro.ViewR.Transformation.Commands
{
    public class MoveAndRotateItemCommandItemsCommand : IUndoCommand
    {
        /// <summary>
        /// Does the per-item work; this command only builds the sub-containers and fixes the order
        /// of the two steps.
        /// </summary>
        private readonly IMultipleItemsTransformExecutor m_TransformExecutor;

        public MoveAndRotateItemCommandItemsCommand(IMultipleItemsTransformExecutor transformExecutor)
        {
            m_TransformExecutor = transformExecutor;
        }

        public event EventHandler CanExecuteChanged;
        public object Sender { get; }
        public event EventHandler Unexecuted;
        public event EventHandler Executed;

        public void Execute(object param)
        {
            // A parameter of any other type throws InvalidCastException before any item is
            // touched.
            RotateAndTranslateItemsContainer container = (RotateAndTranslateItemsContainer)param;
            // Translation runs first, so the rotation then turns the already moved items around
            // the unchanged RotationCenter.
            Translate(container);
            Rotate(container);
            Executed?.Invoke(this, EventArgs.Empty);
        }

        public void UnExecute(object param)
        {
            RotateAndTranslateItemsContainer container = (RotateAndTranslateItemsContainer)param;
            // Undo reverses the rotation before the translation, the opposite order to Execute.
            RotateBack(container);
            TranslateBack(container);
            Unexecuted?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Always true, and nothing here raises CanExecuteChanged, so the command never reports
        /// itself as disabled.
        /// </summary>
        public bool CanExecute(object param)
        {
            return true;
        }

        private void Rotate(RotateAndTranslateItemsContainer container)
        {
            RotationItemsContainer rotationContainer =
                new RotationItemsContainer(container.Transformables, container.RotationWorldDelta,
                    container.RotationCenter);
            m_TransformExecutor.RotateExecute(rotationContainer);
        }

        private void Translate(RotateAndTranslateItemsContainer container)
        {
            TranslateItemsContainer translateContainer =
                new TranslateItemsContainer(container.Transformables, container.PositionWorldDelta);
            m_TransformExecutor.TranslateExecute(translateContainer);
        }

        private void RotateBack(RotateAndTranslateItemsContainer container)
        {
            RotationItemsContainer rotationContainer =
                new RotationItemsContainer(container.Transformables, container.RotationWorldDelta,
                    container.RotationCenter);
            m_TransformExecutor.RotateUnexecute(rotationContainer);
        }

        private void TranslateBack(RotateAndTranslateItemsContainer container)
        {
            TranslateItemsContainer translateContainer =
                new TranslateItemsContainer(container.Transformables, container.PositionWorldDelta);
            m_TransformExecutor.TranslateUnexecute(translateContainer);
        }
    }
}
