/*
 * Undoable command that changes the local scale of a set of items. Execute and UnExecute cast
 * their parameter to a ScaleItemsContainer and pass it to the injected executor.
 * MultipleItemsTransformExecutor, for one, adds the delta on execute and subtracts it on undo, so
 * undo needs the same container. CanExecute always returns true.
 */
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Transformation.CommandContainers;
using CalmeTro.ViewR.Transformation.Gizmo;
using System;
namespace CalmeTro.ViewR.Transformation.Commands
{
    public class ScaleMultipleItemsCommand : IUndoCommand
    {
        private IMultipleItemsTransformExecutor m_TransformExecutor;

        public ScaleMultipleItemsCommand(IMultipleItemsTransformExecutor transformExecutor)
        {
            m_TransformExecutor = transformExecutor;
        }

        public event EventHandler CanExecuteChanged;
        public object Sender { get; }

        public void Execute(object param)
        {
            ScaleItemsContainer container = (ScaleItemsContainer)param;
            m_TransformExecutor.ScaleExecute(container);
        }

        public bool CanExecute(object param)
        {
            return true;
        }

        public void UnExecute(object param)
        {
            ScaleItemsContainer container = (ScaleItemsContainer)param;
            m_TransformExecutor.ScaleUnexecute(container);
        }
    }
}
