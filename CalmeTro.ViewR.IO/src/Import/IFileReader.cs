/*
 * Contract for a reader that lists its supported formats and loads a file into a scene
 * asynchronously, reporting float progress.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using CalmeTro.ViewR.Data.Hierarchy;

namespace CalmeTro.ViewR.IO.Import
{
    public interface IFileReader
    {
        IEnumerable<FileFormat> SupportedFileFormats { get; }
        Task<IScene> ReadFileAsync(string filepath, IFileReaderSettings settings, System.Action<float> progressCallback);
    }
}
