using System;

namespace CalmeTro.ViewR.Common.UI.Command
{
    /// <summary>
    /// ICommand built from delegates. Without a predicate the command is always executable.
    /// </summary>
    public class RelayCommand : ICommand
    {
        private readonly Action<object> m_Execute;
        private readonly Predicate<object> m_CanExecute;

        public RelayCommand(Action<object> execute, Predicate<object> canExecute = null)
        {
            m_Execute = execute ?? throw new ArgumentNullException(nameof(execute));
            m_CanExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            // Every RequerySuggested reaches these handlers, whatever command caused it; the
            // static event keeps them attached until removed.
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public bool CanExecute(object parameter)
        {
            return m_CanExecute?.Invoke(parameter) ?? true;
        }

        public void Execute(object parameter)
        {
            m_Execute(parameter);
        }
    }
}
