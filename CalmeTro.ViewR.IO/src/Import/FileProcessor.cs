/*
 * Loads a scene from a file. The factory picks a reader for the path, and the reader loads
 * asynchronously while its progress values go to the responder. Each top-level node then has
 * non-uniform scale removed. The responder is told of success only after that scaling. If reading
 * throws CouldNotReadFileException, the responder is told of failure and null is returned.
 */
using System.Threading.Tasks;
using CalmeTro.ViewR.Data.Hierarchy;

namespace CalmeTro.ViewR.IO.Import
{
    public interface IFileProcessor
    {
        Task<IScene> ProcessFile(LoadFileRequest request, ILoadFileResponder responder);
    }

    public sealed class FileProcessor : IFileProcessor
    {
        private readonly IFileReaderFactory m_FileReaderFactory;
        private readonly INodeScaler m_NodeScaler;

        public FileProcessor(IFileReaderFactory fileReaderFactory, INodeScaler nodeScaler)
        {
            m_FileReaderFactory = fileReaderFactory;
            m_NodeScaler = nodeScaler;
        }

        public async Task<IScene> ProcessFile(LoadFileRequest request, ILoadFileResponder responder)
        {
            // Make runs outside the try, so an exception from the factory is not turned into a
            // failure response.
            IFileReader importer = m_FileReaderFactory.Make(request.Filepath);

            try
            {
                IScene scene = await LoadFile(importer, request, responder);

                // Only top-level nodes are passed; the node scaler walks their children itself.
                foreach (INode node in scene.Nodes)
                    new ApplyScaleCommand(m_NodeScaler, node).Execute();

                responder.RespondSuccess();
                return scene;
            }
            catch (CouldNotReadFileException)
            {
                // Only CouldNotReadFileException is caught; any other exception reaches the caller
                // with no response sent.
                responder.RespondFailure();
                return null;
            }
        }

        private async Task<IScene> LoadFile(IFileReader importer, LoadFileRequest request, ILoadFileResponder responder)
        {
            // The responder's ReportProgress is handed to the reader as a delegate, so each
            // reported value goes straight to it.
            System.Action<float> progressCallback = responder.ReportProgress;
            return await importer.ReadFileAsync(request.Filepath, request.Settings, progressCallback);
        }
    }
}
