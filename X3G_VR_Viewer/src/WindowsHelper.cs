using System;
using System.IO;

namespace X3G_VR_Viewer
{
    /// <summary>
    /// Windows folders that .NET names no special folder for.
    /// </summary>
    public static class WindowsHelper
    {
        /// <summary>
        /// The user's LocalLow folder (AppData\LocalLow), where Unity programs keep their data.
        /// </summary>
        public static string GetLocalLowPath()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "AppData", "LocalLow");
        }
    }
}
