/*
 * Provides a fixed folder path under the system temp directory, and empties that folder by
 * deleting and recreating it.
 */
using System.IO;

namespace CalmeTro.ViewR.IO
{
    public static class TemporaryFilePath
    {
        /// <summary>
        /// Computed once when the type initializes; it is internal and not readonly, so code in
        /// this assembly can reassign it.
        /// </summary>
        internal static string m_TempPath = Path.Combine(Path.GetTempPath(), "ViewRTempFiles");

        public static string GetTempPath()
        {
            return m_TempPath;
        }
    }

    public class TempFolderHandler
    {
        public void ClearTempFolder()
        {
            string tempPath = TemporaryFilePath.GetTempPath();
            // Deleting with true removes all contents; CreateDirectory then runs in every case, so
            // the folder exists and is empty afterward.
            if (Directory.Exists(tempPath))
                Directory.Delete(tempPath, true);

            Directory.CreateDirectory(tempPath);
        }
    }
}
