using System.IO;
using UnityEngine;

namespace CalmeTro.ViewR.Unity.UI.ViewModel
{
    /// <summary>
    /// Returns the path to the aml config file next to the application's data folder
    /// </summary>
    public static class AMLConfigFilePathProvider
    {
        /// <summary>
        /// Gets the path to aml config file.
        /// </summary>
        public static string GetPathToAMLConfigFile()
        {
            // Application.dataPath is the data folder, so the file is looked for one level above
            // it, next to the executable's data folder.
            var dirInfo = new DirectoryInfo(Application.dataPath);
            // The DirectoryInfo is turned into its path string here; the file name is appended
            // with a forward slash.
            return dirInfo.Parent + "/Config.aml";
        }
    }
}
