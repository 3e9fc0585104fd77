/*
 * Adapts the AML reader factory to the generic IFileReader import interface. It reports the
 * factory's formats, asks the factory for a reader per file and loads the scene. Any failure
 * becomes a CouldNotReadFileException that keeps the original exception as its inner exception.
 */
using CalmeTro.Logging;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.IO.Import;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CalmeTro.ViewR.IO.AutomationML.Reader
{
    public class AMLSceneFileReader : IFileReader
    {
        private readonly IAMLReaderFactory m_AMLReaderFactory;

        public IEnumerable<FileFormat> SupportedFileFormats => m_AMLReaderFactory.SupportedFileFormats;

        public AMLSceneFileReader(IAMLReaderFactory amlReaderFactory)
        {
            m_AMLReaderFactory = amlReaderFactory;
        }

        public async Task<IScene> ReadFileAsync(string filepath, IFileReaderSettings settings, Action<float> progressCallback)
        {
            try
            {
                return await ReadSceneFromFile(filepath, progressCallback);
            }
            catch (Exception e)
            {
                throw new CouldNotReadFileException("AML-File could not be parsed", e);
            }
        }

        private async Task<IScene> ReadSceneFromFile(string filepath, Action<float> progressCallback)
        {
            // Progress is pinned to 0 before loading and to 1 after, around whatever values the
            // reader reports in between; a null progressCallback throws here and is wrapped like
            // any other failure.
            progressCallback.Invoke(0f);
            var reader = m_AMLReaderFactory.Make(filepath);
            var scene = await reader.LoadSceneAsync(filepath, progressCallback);
            progressCallback.Invoke(1f);
            return scene;
        }
    }
}
