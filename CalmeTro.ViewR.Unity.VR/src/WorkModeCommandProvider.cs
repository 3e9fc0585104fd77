/*
 * Holds one settable work-mode activation command and contains no logic.
 */
using CalmeTro.ViewR.Common.UI.Command;

namespace CalmeTro.ViewR.Unity.VR
{
    public class WorkModeCommandProvider : IWorkModeCommandProvider
    {
        public ICommand ActivateWorkModeCommand { get; set; }
    }
}
