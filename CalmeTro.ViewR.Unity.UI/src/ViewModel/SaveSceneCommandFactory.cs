/*
 * Builds one SaveSceneCommand per save request. It supplies the application and scene saver it was
 * constructed with, so callers pass only the request and the responder.
 */
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.IO.AutomationML.Writer;

namespace CalmeTro.ViewR.Unity.UI.ViewModel
{
    public class SaveSceneCommandFactory
    {
        private readonly IApplication m_Application;
        private readonly IAMLSceneSaver m_SceneSaver;

        public SaveSceneCommandFactory(IApplication application, IAMLSceneSaver sceneSaver)
        {
            m_Application = application;
            m_SceneSaver = sceneSaver;
        }

        public SaveSceneCommand Make(SaveSceneRequest saveRequest, ISaveSceneResponder responder)
        {
            return new SaveSceneCommand(saveRequest, responder, m_Application, m_SceneSaver);
        }
    }
}
