/*
 * Picks a file by running an external executable with a filter string built from the given file
 * formats as its only argument, then returning what that process writes to standard output. The
 * filter alternates display names and wildcard patterns separated by "|", and starts with a
 * combined entry when more than one format is given. Line breaks are removed from the output, so
 * the caller gets a single string.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using CalmeTro.ViewR.IO;
using CalmeTro.ViewR.IO.Presenter;

namespace CalmeTro.ViewR.Unity.IO.Util
{
    public class UnityWindowsFilePicker : IFilePicker
    { 
        private readonly string m_PathToNativeExe;
         
        public UnityWindowsFilePicker(string pathToNativeExe)
        {
            m_PathToNativeExe = pathToNativeExe;
        }
         
        public Task<string> OpenFilePickerAsync(List<FileFormat> pFileFormatsToFilterFor)
        {
            // The output is decoded as code page 437 and redirected; UseShellExecute must be false
            // for redirection to work.
            var tStartInfo = new ProcessStartInfo(m_PathToNativeExe, CreateFilterFromFileFormats(pFileFormatsToFilterFor))
            {
                CreateNoWindow = true,
                UseShellExecute = false,
                StandardOutputEncoding = Encoding.GetEncoding(437),
                RedirectStandardOutput = true
            };
            Process process = new Process { StartInfo = tStartInfo, EnableRaisingEvents = false };
            process.Start();
            // ReadToEnd returns only once the process closes its output, so the task finishes when
            // the picker exits. The first Replace removes the literal text
            // backslash-r-backslash-n, and the next two remove real newline characters.
            return Task.Run(() => process.StandardOutput.ReadToEnd().Replace("\\r\\n", "").Replace("\n", "").Replace("\r", ""));
        }

        private static string CreateFilterFromFileFormats(List<FileFormat> pFileFormats)
        {
            var tFilterString = string
                .Empty;
            // With exactly one format there is no combined entry and no leading "|". An empty list
            // returns an empty string.
            var tHasUniversalFilter = pFileFormats.Count
                                      > 1;
            if (tHasUniversalFilter)
            {
                tFilterString = CreateUniversalFilterField(pFileFormats);
            }

            foreach (var tFormat in pFileFormats)
            {
                if (tHasUniversalFilter)
                {
                    tFilterString += "|";
                }

                tFilterString += CreateFilterFromFileFormat(tFormat);
            }

            return tFilterString;
        }

        private static string CreateUniversalFilterField(List<FileFormat> pFileFormats)
        {
            var tUniversalString = "All supported Files|";
            for (int i = 0; i < pFileFormats.Count; i++)
            {
                // Aggregate throws on an empty Extensions sequence, so every format needs at least
                // one extension. For extensions "a","b" then "c", this builds "All supported
                // Files|*a;*b;*c".
                tUniversalString += "*" +
                                    pFileFormats[i].Extensions.Aggregate((lstr, rstr) => lstr + ";*"
                                        + rstr);

                if (i != pFileFormats.Count
                    - 1)
                {
                    tUniversalString += ";";
                }
            }
            return tUniversalString;
        }

        private static string CreateFilterFromFileFormat(FileFormat pFileFormat)
        {
            var tExtensions = pFileFormat.Extensions.Aggregate((lstr, rstr) => lstr + ";*"
                +
                rstr);
            // For name "Mesh" with extensions "a","b", this returns "Mesh (*a;*b)|*a;*b".
            return string.Format("{0} (*{1})|*{1}", pFileFormat.Name,
                tExtensions);
        }
    }
}
