/*
 * Undoable command that shifts a set of items by one world-space offset. Execute and UnExecute
 * cast their parameter to a TranslateItemsContainer and pass it to the injected executor, which
 * moves the items by the offset or back by its negation. A parameter of another type throws
 * InvalidCastException, and CanExecute always returns true.
 */
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Transformation.CommandContainers;
using CalmeTro.ViewR.Transformation.Gizmo;
using System;
namespace CalmeTro.ViewR.Transformation.Commands
{
    public class TranslateMultipleItemsCommand : IUndoCommand
    {
        private IMultipleItemsTransformExecutor m_TransformExecutor;

        public TranslateMultipleItemsCommand(IMultipleItemsTransformExecutor transformExecutor)
        {
            m_TransformExecutor = transformExecutor;
        }

        public event EventHandler CanExecuteChanged;
        public object Sender { get; }

        public void Execute(object param)
        {
            TranslateItemsContainer container = (TranslateItemsContainer)param;
            m_TransformExecutor.TranslateExecute(container);
        }

        public void UnExecute(object param)
        {
            TranslateItemsContainer container = (TranslateItemsContainer)param;
            m_TransformExecutor.TranslateUnexecute(container);
        }

        public bool CanExecute(object param)
        {
            return true;
        }
    }
}
