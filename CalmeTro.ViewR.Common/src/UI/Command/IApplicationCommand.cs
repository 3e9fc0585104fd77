namespace CalmeTro.ViewR.Common.UI.Command
{
    /// <summary>
    /// A command of the whole application (e.g. undo), created by its type name from the
    /// configuration and bound to keys.
    /// </summary>
    public interface IApplicationCommand : ICommand
    {
    }
}
