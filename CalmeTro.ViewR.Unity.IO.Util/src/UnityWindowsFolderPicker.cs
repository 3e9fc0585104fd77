/*
 * Picks a folder by running the given executable with no arguments and returning its standard
 * output, decoded as code page 437, with line breaks removed.
 */
using System.Diagnostics;
using System.Text;
using System.Threading.Tasks;

namespace CalmeTro.ViewR.Unity.IO.Util
{
    public class UnityWindowsFolderPicker
    { 

        public Task<string> OpenFolderPickerAsync(string folderPickerExePath)
        {
            var tStartInfo = new ProcessStartInfo(folderPickerExePath)
            {
                CreateNoWindow = true,
                UseShellExecute = false,
                StandardOutputEncoding = Encoding.GetEncoding(437),
                RedirectStandardOutput = true
            };
            Process process = new Process { StartInfo = tStartInfo, EnableRaisingEvents = false };
            process.Start();
            // The task completes only after the process closes its output stream.
            return Task.Run(() => process.StandardOutput.ReadToEnd().Replace("\\r\\n", "").Replace("\n", "").Replace("\r", ""));

        }
    }
}
