/*
 * Pairs a file path with reader settings behind read-only properties; FileProcessor hands both to
 * the reader.
 */
namespace CalmeTro.ViewR.IO.Import
{
    public class LoadFileRequest
    {
        public IFileReaderSettings Settings { get; }
        public string Filepath { get; }

        public LoadFileRequest(string filepath, IFileReaderSettings settings)
        {
            Filepath = filepath;
            Settings = settings;
        }
    }
}
