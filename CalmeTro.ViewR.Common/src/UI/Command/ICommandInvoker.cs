namespace CalmeTro.ViewR.Common.UI.Command
{
    /// <summary>
    /// Runs commands through the CommandManager, so undoable ones join the undo history.
    /// </summary>
    public interface ICommandInvoker
    {
        void InvokeCommand(ICommand command, object parameter);
    }

    public class CommandInvoker : ICommandInvoker
    {
        public void InvokeCommand(ICommand command, object parameter)
        {
            CommandManager.ExecuteCommand(command, parameter);
        }
    }
}
