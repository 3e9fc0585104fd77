/*
 * Constant names for viewport management, each value prefixed with Viewport_: four ViewRProcess
 * names and two Data keys. Several values are shorter than their field names, for example
 * Viewport_ViewRProcess_AddMultiple.
 */
namespace CalmeTro.NetworkServices.General.ProcessNames
{
    public class ViewportServiceNames
    {
        #region ViewRProcesses

        public const string ViewRProcess_AddViewports = "Viewport_ViewRProcess_AddMultiple";
        public const string ViewRProcess_RemoveViewport = "Viewport_ViewRProcess_Remove";
        public const string ViewRProcess_Clear = "Viewport_ViewRProcess_Clear";
        public const string ViewRProcess_ActivateViewport = "Viewport_ViewRProcess_Activate";

        #endregion

        #region Data

        public const string Data_Identifier = "Viewport_Data_Identifier";
        public const string Data_ViewportData = "Viewport_Data_ViewportData";

        #endregion
    }
}
