/*
 * Builds the commands for importing a file, loading a file and creating a new scene. Import and
 * load each get a fresh FileProcessor built from the shared reader factory and node scaler. That
 * processor is paired with the application and the caller's request and responder. The new-scene
 * command needs only the application.
 */
using CalmeTro.ViewR.Common.Command;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.IO;
using CalmeTro.ViewR.IO.Import;
using CalmeTro.ViewR.ViewModel;

namespace CalmeTro.ViewR.Unity.UI.ViewModel
{
    /// <summary>
    /// Creates commands for loading a 3D file into the framework.
    /// </summary>
    public class ImportCommandFactory : IFileLoadingCommandsFactory
    {
        private readonly IFileReaderFactory m_ImporterFactory;
        private readonly IApplication m_Application;
        private readonly INodeScaler m_NodeScaler;

        public ImportCommandFactory(IFileReaderFactory importerFactory, IApplication application, INodeScaler nodeScaler)
        {
            m_ImporterFactory = importerFactory;
            m_Application = application;
            m_NodeScaler = nodeScaler;
        }        

        public ICommand MakeImportCommand(LoadFileRequest request, ILoadFileResponder responder)
        {
            // A new processor is made for every command, so no parser instance is shared between
            // commands.
            var fileParser = new FileProcessor(m_ImporterFactory, m_NodeScaler);
            return new ImportFileCommand(fileParser, m_Application, request, responder);
        }

        public ICommand MakeLoadCommand(LoadFileRequest request, ILoadFileResponder responder)
        {
            var fileParser = new FileProcessor(m_ImporterFactory, m_NodeScaler);
            // Same inputs as MakeImportCommand; only the command type differs, so any difference
            // in behaviour lies in LoadFileCommand.
            return new LoadFileCommand(fileParser, m_Application, request, responder);
        }

        public ICommand MakeNewSceneCommand()
        {
            return new CreateNewSceneCommand(m_Application);
        }
    }
}
