/*
 * Saves the application's active scene to the requested file path through the AML scene saver,
 * passing progress to the responder and then reporting success or failure to it.
 */
using System;
using CalmeTro.ViewR.Common.Command;
using CalmeTro.ViewR.Data.Hierarchy;

namespace CalmeTro.ViewR.IO.AutomationML.Writer
{
    public class SaveSceneCommand : ICommand
    {
        private readonly SaveSceneRequest m_Request;        
        private readonly ISaveSceneResponder m_Responder;
        private readonly IApplication m_Application;
        private readonly IAMLSceneSaver m_AmlSceneSaver;

        public SaveSceneCommand(SaveSceneRequest request, ISaveSceneResponder responder, IApplication application, IAMLSceneSaver amlSceneSaver)
        {
            m_Request = request;            
            m_Responder = responder;
            m_Application = application;
            m_AmlSceneSaver = amlSceneSaver;
        }

        /// <summary>
        /// As an async void method, this returns to the caller at the first incomplete await, and
        /// the responder hears the outcome later. Only CouldNotSaveSceneException becomes a failure
        /// response; other exceptions are not handled here.
        /// </summary>
        public async void Execute()
        {
            var activeScene = m_Application.GetActiveScene();
            var filepath = m_Request.Filepath;

            try
            {
                await m_AmlSceneSaver.SaveSceneAsync(filepath, activeScene, m_Responder.ReportProgress);
                m_Responder.RespondSavingSuccess();
            }
            catch(CouldNotSaveSceneException)
            {
                m_Responder.RespondSavingFailure();
            }
        }
    }
}
