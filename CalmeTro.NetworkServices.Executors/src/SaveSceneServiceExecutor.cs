/*
 * Connects scene saving to the network through two process names registered in the constructor.
 * One hands a file path to the save view model. The other answers a request with whether a save is
 * in progress. Both handlers act only on the view model and sender passed in, so the class holds
 * no state of its own.
 */
using CalmeTro.NetworkServices.General;
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.NetworkServices.Payloads.Data;
using CalmeTro.NetworkServices.Payloads.Planner;
using CalmeTro.Networklib;
using CalmeTro.ViewR.Unity.UI.ViewModel;
using CalmeTro.ViewR.ViewModel;

namespace CalmeTro.NetworkServices.Executors
{
    public class SaveSceneServiceExecutor : INetworkServiceExecutor
    {
        private readonly ISaveViewModel m_SaveViewModel;
        private readonly INetworkProcessRegistrator m_Registrator;
        private readonly INetworkSender m_NetworkSender;

        public SaveSceneServiceExecutor(ISaveViewModel saveViewModel, INetworkProcessRegistrator registrator, INetworkSender networkSender)
        {
            m_SaveViewModel = saveViewModel;
            m_Registrator = registrator;
            m_NetworkSender = networkSender;

            m_Registrator.RegisterProcess("SaveScene_ViewRProcess_SaveScene", SaveScene);
            m_Registrator.RegisterProcess("SaveScene_Request_SavingProcessState", RespondWithSavingState);
        }

        private void RespondWithSavingState(object sender, ProcessEventArgs e)
        {
            var payload = new MessagePayload();
            // The response carries the view model's InProgress flag under this exact key string,
            // so a requester must read it back with the same key.
            payload.Add("SaveScene_Data_SavindProcessState", m_SaveViewModel.InProgress);

            m_NetworkSender.SendDataResponse(e, payload);
        }

        private void SaveScene(object sender, MessageEventArgs messageEventArgs)
        {
           // The handler only assigns the path to the view model. No save method is called here.
           var filePath = messageEventArgs.MessagePayload.Get<string>("SaveScene_Data_FilePath");
            m_SaveViewModel.FilePath = filePath;
        }
    }
}
