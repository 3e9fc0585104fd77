/*
 * Base file reader that runs a native-backed import on the thread pool. ReadFileAsync starts a
 * task that delegates to the injected IFileReaderMarshaller. Any exception raised while reading is
 * rethrown as CouldNotReadFileException with the original as its inner exception, and it surfaces
 * when the returned task is awaited. Subclasses only declare the formats they support.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.IO.Import;

namespace CalmeTro.ViewR.IO.Marshalling
{
    public abstract class NativeCodeFileReader : IFileReader
    {
        private readonly IFileReaderMarshaller m_ImporterMarshaller;
        public abstract IEnumerable<FileFormat> SupportedFileFormats { get; }

        public NativeCodeFileReader(IFileReaderMarshaller importerMarshaller)
        {
            m_ImporterMarshaller = importerMarshaller;
        }

        public Task<IScene> ReadFileAsync(string filepath, IFileReaderSettings settings, Action<float> progressCallback)
        {
            return Task.Run(() => LoadNodeAndAddToEmptyScene(filepath, settings, progressCallback));
        }

        IScene LoadNodeAndAddToEmptyScene(string filepath, IFileReaderSettings settings, Action<float> progressCallback)
        {
            try
            {
                return ReadFileAndAddNodeToEmptyScene(filepath, settings, progressCallback);
            }
            catch (Exception e)
            {
                // Every exception type is wrapped, including ones from interop calls, so callers
                // catch a single type and find the cause in InnerException.
                throw new CouldNotReadFileException("Could not read file", e);
            }
        }
        
        private IScene ReadFileAndAddNodeToEmptyScene(string filepath, IFileReaderSettings settings, Action<float> progressCallback)
        {
            return m_ImporterMarshaller.ReadFile(filepath, settings, progressCallback);
        }
    }
}
