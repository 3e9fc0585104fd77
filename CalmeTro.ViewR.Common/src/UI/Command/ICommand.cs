using System;

namespace CalmeTro.ViewR.Common.UI.Command
{
    /// <summary>
    /// A bindable command with a parameter, shaped like the WPF one.
    /// </summary>
    public interface ICommand
    {
        event EventHandler CanExecuteChanged;
        bool CanExecute(object parameter);
        void Execute(object parameter);
    }
}
