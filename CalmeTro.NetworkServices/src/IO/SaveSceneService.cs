/*
 * Asks the remote process to save the scene to a path and checks whether a save is running.
 * SaveScene is sent without awaiting a reply, and IsInSavingProcessAsync separately asks whether
 * saving is in progress.
 */
using CalmeTro.NetworkServices.General;
using CalmeTro.NetworkServices.Payloads;
using System.Threading.Tasks;

namespace CalmeTro.NetworkServices.IO
{
    public class SaveSceneService : ISaveSceneService
    {
        private INetworkSender m_NetworkSender;

        public SaveSceneService(INetworkProcessRegistrator processRegistrator, INetworkSender networkSender)
        {
            m_NetworkSender = networkSender;
        }

        public void SaveScene(string filepath)
        {
            MessagePayload payload = new MessagePayload();
            payload.Add("SaveScene_Data_FilePath", filepath);

            m_NetworkSender.Send("SaveScene_ViewRProcess_SaveScene", payload);
        }

        public Task<bool> IsInSavingProcessAsync()
        {
            // A null reply payload maps to false.
            return m_NetworkSender.RequestDataAsync("SaveScene_Request_SavingProcessState", 1000f)
                .ContinueWith(x => x.Result?.Get<bool>("SaveScene_Data_SavindProcessState") ?? false);
        }
    }
}
