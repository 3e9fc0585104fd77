/*
 * Creates commands that import or load a file for a request and report to a responder, plus a
 * command that starts a new scene.
 */
using CalmeTro.ViewR.Common.Command;
using CalmeTro.ViewR.IO;
using CalmeTro.ViewR.IO.Import;

namespace CalmeTro.ViewR.ViewModel
{
    public interface IFileLoadingCommandsFactory
    {
        ICommand MakeImportCommand(LoadFileRequest loadFileRequest, ILoadFileResponder responder);
        ICommand MakeLoadCommand(LoadFileRequest loadFileRequest, ILoadFileResponder responder);
        ICommand MakeNewSceneCommand();
    }
}
