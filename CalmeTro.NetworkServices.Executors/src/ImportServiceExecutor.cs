/*
 * Connects the import view model to a network peer. View model change events become name-only
 * notifications, and the peer fetches the current values with request processes. Set processes
 * write values from the peer into the view model properties. On each connect OnConnected replays
 * all six notifications so a new peer knows to fetch every value. Everything is wired in the
 * constructor.
 */
using System;
using CalmeTro.NetworkServices.General;
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.Networklib;
using CalmeTro.ViewR.Unity.UI.ViewModel;

namespace CalmeTro.NetworkServices.Executors
{
    public class ImportServiceExecutor : INetworkServiceExecutor
    {
        private IImportViewModel m_ImportViewModel;
        private INetworkProcessRegistrator m_Registrator;
        private INetworkSender m_NetworkSender;

        public ImportServiceExecutor(IImportViewModel importViewModel, INetworkProcessRegistrator registrator, INetworkSender networkSender)
        {
            m_ImportViewModel = importViewModel;
            m_Registrator = registrator;
            m_NetworkSender = networkSender;

            // These subscriptions tie the executor's lifetime to the view model's.
            m_ImportViewModel.ImportFilePathChanged += OnImportFilePathChanged;
            m_ImportViewModel.LoadFilePathChanged += OnLoadFilePathChanged;
            m_ImportViewModel.SettingsChanged += OnSettingsChanged;
            m_ImportViewModel.ScaleChanged += OnScaleChanged;
            m_ImportViewModel.NewSceneRequiredChanged += OnNewSceneRequiredChanged;
            m_ImportViewModel.ImportActiveChanged += OnImportActiveChanged;

            // Five set processes cover every property except ImportActive, which the peer can read
            // and be notified about but not set.
            m_Registrator.RegisterProcess("Import_ViewRProcess_SetImportFilePath", SetImportFilePathOnExecuted);
            m_Registrator.RegisterProcess("Import_ViewRProcess_SetLoadFilePath", SetLoadFilePathOnExecuted);
            m_Registrator.RegisterProcess("Import_ViewRProcess_SetSettings", SetSettingsOnExecuted);
            m_Registrator.RegisterProcess("Import_ViewRProcess_SetScale", SetScaleOnExecuted);
            m_Registrator.RegisterProcess("Import_ViewRProcess_SetNewSceneRequired", SetNewSceneRequiredOnExecuted);
            
            // Each request key pairs with the data key its RespondWith handler writes, and the
            // matching set handler reads that same key.
            m_Registrator.RegisterProcess("Import_Request_ImportFilePath", RespondWithImportFilePath);
            m_Registrator.RegisterProcess("Import_Request_LoadFilePath", RespondWithLoadFilePath);
            m_Registrator.RegisterProcess("Import_Request_Settings", RespondWithSettings);
            m_Registrator.RegisterProcess("Import_Request_Scale", RespondWithScale);
            m_Registrator.RegisterProcess("Import_Request_NewSceneRequired", RespondWithNewSceneRequired);
            m_Registrator.RegisterProcess("Import_Request_ImportActive", RespondWithImportActive);
            
            // The sender argument is dropped; every connection replays the change notifications.
            m_Registrator.RegisterToConnectedEvent((sender) => OnConnected());
        }

        /// <summary>
        /// Carries no payload; the peer must follow up with Import_Request_ImportFilePath to learn
        /// the new path.
        /// </summary>
        private void OnImportFilePathChanged(object sender, EventArgs e)
        {
            m_NetworkSender.Send( "Import_ExternalProcess_ImportFilePathChanged");
        }

        private void OnLoadFilePathChanged(object sender, EventArgs e)
        {
            m_NetworkSender.Send("Import_ExternalProcess_LoadFilePathChanged");
        }

        private void OnSettingsChanged(object sender, EventArgs e)
        {
            m_NetworkSender.Send("Import_ExternalProcess_SettingsChanged");
        }

        private void OnScaleChanged(object sender, EventArgs e)
        {
            m_NetworkSender.Send("Import_ExternalProcess_ScaleChanged");
        }

        private void OnNewSceneRequiredChanged(object sender, EventArgs e)
        {
            m_NetworkSender.Send("Import_ExternalProcess_NewSceneRequiredChanged");
        }

        private void OnImportActiveChanged(object sender, EventArgs e)
        {
            m_NetworkSender.Send("Import_ExternalProcess_ImportActiveChanged");
        }

        private void SetImportFilePathOnExecuted(object source, MessageEventArgs messageEventArgs)
        {
            // The string is assigned straight to the property, so whatever the payload holds under
            // this key becomes the import path.
            string data = messageEventArgs.MessagePayload.Get<string>("Import_Data_ImportFilePath");
            m_ImportViewModel.ImportFilePath = data;
        }

        private void SetLoadFilePathOnExecuted(object source, MessageEventArgs messageEventArgs)
        {
            string data = messageEventArgs.MessagePayload.Get<string>("Import_Data_LoadFilePath");
            m_ImportViewModel.LoadFilePath = data; 
        }

        private void SetSettingsOnExecuted(object source, MessageEventArgs messageEventArgs)
        {
            // Settings travel as a whole string array, so setting them replaces the entire array
            // rather than merging single entries.
            string[] data = messageEventArgs.MessagePayload.Get<string[]>("Import_Data_Settings");
            m_ImportViewModel.Settings = data;
        }

        private void SetScaleOnExecuted(object source, MessageEventArgs messageEventArgs)
        {
            // Get<float> has to match the type the peer added under Import_Data_Scale.
            float data = messageEventArgs.MessagePayload.Get<float>("Import_Data_Scale");
            m_ImportViewModel.Scale = data;
        }

        private void SetNewSceneRequiredOnExecuted(object source, MessageEventArgs messageEventArgs)
        {
            bool data = messageEventArgs.MessagePayload.Get<bool>("Import_Data_NewSceneRequired");
            m_ImportViewModel.IsNewSceneRequired = data;
        }

        private void RespondWithImportFilePath(object sender, ProcessEventArgs e)
        {
            // Built per request, so the response reflects the view model's value at the time of
            // asking.
            var payload = new MessagePayload();
            payload.Add("Import_Data_ImportFilePath", m_ImportViewModel.ImportFilePath);
            m_NetworkSender.SendDataResponse(e, payload);
        }

        private void RespondWithLoadFilePath(object sender, ProcessEventArgs e)
        {
            var payload = new MessagePayload();
            payload.Add("Import_Data_LoadFilePath", m_ImportViewModel.LoadFilePath);
            m_NetworkSender.SendDataResponse(e, payload);
        }

        private void RespondWithSettings(object sender, ProcessEventArgs e)
        {
            var payload = new MessagePayload();
            payload.Add("Import_Data_Settings", m_ImportViewModel.Settings);
            m_NetworkSender.SendDataResponse(e, payload);
        }

        private void RespondWithScale(object sender, ProcessEventArgs e)
        {
            var payload = new MessagePayload();
            payload.Add("Import_Data_Scale", m_ImportViewModel.Scale);
            m_NetworkSender.SendDataResponse(e, payload);
        }

        private void RespondWithNewSceneRequired(object sender, ProcessEventArgs e)
        {
            var payload = new MessagePayload();
            payload.Add("Import_Data_NewSceneRequired", m_ImportViewModel.IsNewSceneRequired);
            m_NetworkSender.SendDataResponse(e, payload);
        }

        private void RespondWithImportActive(object sender, ProcessEventArgs e)
        {
            var payload = new MessagePayload();
            // ImportActive is reported as read, with no matching set handler anywhere in this
            // class.
            payload.Add("Import_Data_ImportActive", m_ImportViewModel.ImportActive);
            m_NetworkSender.SendDataResponse(e, payload);
        }

        /// <summary>
        /// Null EventArgs are safe because the change handlers ignore both arguments; the
        /// notifications go out in the order listed.
        /// </summary>
        private void OnConnected()
        {
            OnImportFilePathChanged(this, null);
            OnLoadFilePathChanged(this, null);
            OnSettingsChanged(this, null);
            OnScaleChanged(this, null);
            OnNewSceneRequiredChanged(this, null);
            OnImportActiveChanged(this, null);
        }
    }
}
