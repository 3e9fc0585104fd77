namespace CalmeTro.ViewR.Common.UI.Command
{
    /// <summary>
    /// A command that CommandManager can take back with the parameter it ran with. Sender is the
    /// object whose undo history the command joins (null: the history without an owner).
    /// </summary>
    public interface IUndoCommand : ICommand
    {
        object Sender { get; }
        void UnExecute(object parameter);
    }
}
