/*
 * Defines the exception readers throw when a file cannot be read. Also defines a command that
 * loads a file through IFileProcessor and merges the resulting scene into the application's active
 * scene.
 */
using CalmeTro.ViewR.Common.Command;
using CalmeTro.ViewR.Data.Hierarchy;

namespace CalmeTro.ViewR.IO.Import
{
    public class CouldNotReadFileException : System.Exception
    {
        public CouldNotReadFileException() { }

        /// <summary>
        /// Keeps the underlying error as the inner exception.
        /// </summary>
        public CouldNotReadFileException(string message, System.Exception innerException) : base(message, innerException) { }
    }
    
    public class ImportFileCommand : ICommand
    {
        private readonly IFileProcessor m_FileProcessor;
        private readonly IApplication m_Application;
        private readonly LoadFileRequest m_LoadFileRequest;
        private readonly ILoadFileResponder m_Responder;

        public ImportFileCommand(IFileProcessor fileProcessor, IApplication application, LoadFileRequest loadFileRequest, ILoadFileResponder responder)
        {
            m_FileProcessor = fileProcessor;
            m_Application = application;
            m_LoadFileRequest = loadFileRequest;
            m_Responder = responder;
        }

        /// <summary>
        /// Being async void, Execute returns to its caller at the first await; progress and outcome
        /// are visible only through the responder.
        /// </summary>
        public async void Execute()
        {
            IScene scene = await m_FileProcessor.ProcessFile(m_LoadFileRequest, m_Responder);

            // The active scene is looked up after loading finishes, so the scene active at that
            // moment receives the import.
            IScene activeScene = m_Application.GetActiveScene();
            activeScene.Import(scene);
        }
    }
}
