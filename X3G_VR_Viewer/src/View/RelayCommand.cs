/*
 * Implements ICommand by delegating execution and an optional can-execute check to supplied
 * delegates. With no predicate, the command is always executable.
 */
using System;
using System.Windows.Input;

namespace X3G_VR_Viewer.View
{
	public class RelayCommand : ICommand
	{
		public event EventHandler CanExecuteChanged
		{
			// Handlers attach to CommandManager.RequerySuggested, so WPF re-evaluates CanExecute
			// on its own triggers rather than on notifications from this class.
			add { CommandManager.RequerySuggested += value; }
			remove { CommandManager.RequerySuggested -= value; }
		}

		private readonly Action<object> m_Execute;
		private readonly Predicate<object> m_CanExecute;

		public RelayCommand(Action<object> execute, Predicate<object> canExecute = null)
		{
			m_Execute = execute ?? throw new ArgumentNullException(nameof(execute));
			m_CanExecute = canExecute;
		}

		public bool CanExecute(object parameters)
		{
			return m_CanExecute?.Invoke(parameters) ?? true;
		}

		public void Execute(object parameters)
		{
			m_Execute?.Invoke(parameters);
		}
	}
}
