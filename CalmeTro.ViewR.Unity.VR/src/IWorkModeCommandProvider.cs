using CalmeTro.ViewR.Common.UI.Command;

namespace CalmeTro.ViewR.Unity.VR
{
    /// <summary>
    /// Interface that defines a provider for the work mode command
    /// </summary>
    public interface IWorkModeCommandProvider
    {
        /// <summary>
        /// Gets / sets the command that will be invoked when the user wants to leave the current
        /// mode and come back to default state
        /// </summary>
        ICommand ActivateWorkModeCommand { get; set; }
    }
}
