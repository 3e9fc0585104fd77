/*
 * Constant names for setting a progress bar's state, plus data keys for its progress and enabled
 * flag.
 */
namespace CalmeTro.NetworkServices.General.ProcessNames
{
    public class ProgressBarProcessNames
    {
        public const string ViewRProcess_SetProgressBarState = "ProgressBar_ViewRProcess_SetProgressBarState";

        public const string Data_Progress = "ProgressBar_Data_Progress";
        public const string Data_IsEnabled = "ProgressBar_Data_IsEnabled";
    }
}
