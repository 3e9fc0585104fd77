/*
 * Undoable command that rotates a set of items about a shared world pivot. Execute and UnExecute
 * cast their parameter to a RotationItemsContainer and pass it to the injected executor's rotate
 * or inverse-rotate method, so undo needs the same container. CanExecute always returns true, and
 * unlike the combined command it declares no Executed or Unexecuted events.
 */
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Transformation.CommandContainers;
using CalmeTro.ViewR.Transformation.Gizmo;
using System;
namespace CalmeTro.ViewR.Transformation.Commands
{
    public class RotateMultipleItemsCommand : IUndoCommand
    {
        private IMultipleItemsTransformExecutor m_TransformExecutor;

        public RotateMultipleItemsCommand(IMultipleItemsTransformExecutor transformExecutor)
        {
            m_TransformExecutor = transformExecutor;
        }

        public event EventHandler CanExecuteChanged;
        public object Sender { get; }

        public void Execute(object param)
        {
            RotationItemsContainer container = (RotationItemsContainer)param;
            m_TransformExecutor.RotateExecute(container);
        }

        public bool CanExecute(object param)
        {
            return true;
        }

        public void UnExecute(object param)
        {
            RotationItemsContainer container = (RotationItemsContainer)param;
            m_TransformExecutor.RotateUnexecute(container);
        }
    }
}
