using System;

namespace CalmeTro.ViewR.Common.UI.Command
{
    /// <summary>
    /// IUndoCommand built from an execute and an unexecute delegate; always executable.
    /// </summary>
    public class RelayUndoCommand : IUndoCommand
    {
        private readonly Action<object> m_Execute;
        private readonly Action<object> m_UnExecute;

        /// <summary>
        /// A null sender puts the command in the history without an owner, reached by
        /// UndoLastCommand or UndoCommandForObject(null).
        /// </summary>
        public RelayUndoCommand(Action<object> execute, Action<object> unExecute, object sender = null)
        {
            m_Execute = execute ?? throw new ArgumentNullException(nameof(execute));
            m_UnExecute = unExecute ?? throw new ArgumentNullException(nameof(unExecute));
            Sender = sender;
        }

        public object Sender { get; }

        public event EventHandler CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public bool CanExecute(object parameter)
        {
            // Always true, so ExecuteCommand always runs and records it.
            return true;
        }

        public void Execute(object parameter)
        {
            m_Execute(parameter);
        }

        public void UnExecute(object parameter)
        {
            m_UnExecute(parameter);
        }
    }
}
