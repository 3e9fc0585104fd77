namespace CalmeTro.ViewR.Common.Command
{
    /// <summary>
    /// A unit of work run once by Execute, without parameter or undo.
    /// </summary>
    public interface ICommand
    {
        void Execute();
    }
}
