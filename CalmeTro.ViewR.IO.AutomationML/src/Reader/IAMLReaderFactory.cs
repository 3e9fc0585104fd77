/*
 * Contract that lists supported file formats and creates a reader for a given path.
 */
using System.Collections.Generic;

namespace CalmeTro.ViewR.IO.AutomationML.Reader
{
    public interface IAMLReaderFactory
    {
        IEnumerable<FileFormat> SupportedFileFormats { get; }
        IAMLFileReader Make(string filepath);
    }
}
