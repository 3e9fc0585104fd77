using CalmeTro.BaseEngine.Interfaces;
using CalmeTro.ViewR.Common.UI.Command;
using CalmeTro.ViewR.Common.UI.View;

namespace CalmeTro.ViewR.Common.UI.Input
{
    /// <summary>
    /// Binds a key gesture to a command; the application manager runs the command when the gesture
    /// is pressed.
    /// </summary>
    public class InputBinding : ICommandSource
    {
        public ICommand Command { get; set; }
        public InputGesture InputGesture { get; set; }
        public object CommandParameter { get; set; }
        public IInputElement CommandTarget { get; set; }
    }
}
