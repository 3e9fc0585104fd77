/*
 * Command that, when executed, asks the application given at construction to create a new scene.
 */
using CalmeTro.ViewR.Common.Command;
using CalmeTro.ViewR.Data.Hierarchy;

namespace CalmeTro.ViewR.IO
{
    public class CreateNewSceneCommand : ICommand
    {
        private readonly IApplication m_Application;

        public CreateNewSceneCommand(IApplication application)
        {
            m_Application = application;
        }

        public void Execute()
        {
            m_Application.CreateNewScene();
        }
    }
}
