/*
 * Command that loads a file through IFileProcessor and passes the result to the application's
 * LoadScene. ImportFileCommand, by contrast, merges into the active scene.
 */
using CalmeTro.ViewR.Common.Command;
using CalmeTro.ViewR.Data.Hierarchy;

namespace CalmeTro.ViewR.IO.Import
{
    public class LoadFileCommand : ICommand
    {
        private readonly IFileProcessor m_FileProcessor;
        private readonly IApplication m_Application;
        private readonly LoadFileRequest m_LoadFileRequest;
        private readonly ILoadFileResponder m_Responder;

        public LoadFileCommand(IFileProcessor fileProcessor, IApplication application, LoadFileRequest loadFileRequest, ILoadFileResponder responder)
        {
            m_FileProcessor = fileProcessor;
            m_Application = application;
            m_LoadFileRequest = loadFileRequest;
            m_Responder = responder;
        }

        /// <summary>
        /// Execute returns at the first await; LoadScene runs only after reading and scale removal
        /// finish, while progress and outcome go through the responder.
        /// </summary>
        public async void Execute()
        {
            IScene scene = await m_FileProcessor.ProcessFile(m_LoadFileRequest, m_Responder);

            m_Application.LoadScene(scene);
        }
    }
}
