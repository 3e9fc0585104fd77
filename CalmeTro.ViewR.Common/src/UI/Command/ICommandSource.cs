using CalmeTro.ViewR.Common.UI.View;

namespace CalmeTro.ViewR.Common.UI.Command
{
    /// <summary>
    /// Something that runs a command with a parameter, e.g. a button or an input binding.
    /// </summary>
    public interface ICommandSource
    {
        ICommand Command { get; }
        object CommandParameter { get; }
        IInputElement CommandTarget { get; }
    }
}
