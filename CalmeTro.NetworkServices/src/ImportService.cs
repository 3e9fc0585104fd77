/*
 * Carries a remote process's import settings over the network library in three directions. Each
 * setter puts one value into a new MessagePayload under an Import_Data_ key and sends it under an
 * Import_ViewRProcess_ name. Each request method asks under an Import_Request_ name and passes the
 * reply payload, the same Import_Data_ key and the caller's callback to
 * NetworkServiceResponseHandler. The constructor links incoming Import_ExternalProcess_ names to
 * the change events. The events carry no data, so a subscriber learns only that something changed
 * and must call the matching RequestData method to get the new value.
 */
using CalmeTro.NetworkServices.General;
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.Networklib;
using System;

namespace CalmeTro.NetworkServices
{
	public class ImportService : IImportService
	{
		/// <summary>
		/// Used only in the constructor, to register the six incoming change handlers.
		/// </summary>
		private INetworkProcessRegistrator m_Registrator;
		/// <summary>
		/// The one outgoing channel, shared by all five setters and all six request methods.
		/// </summary>
		private INetworkSender m_NetworkSender;
		/// <summary>
		/// Every event here is raised with this service as sender and null arguments, so handlers
		/// must not read the args.
		/// </summary>
		public event EventHandler<ProcessEventArgs> ImportFilePathChanged;
		public event EventHandler<ProcessEventArgs> LoadFilePathChanged;
		public event EventHandler<ProcessEventArgs> SettingsChanged;
		public event EventHandler<ProcessEventArgs> ScaleChanged;
		public event EventHandler<ProcessEventArgs> NewSceneRequiredChanged;
		public event EventHandler<ProcessEventArgs> ImportActiveChanged;

		public ImportService(INetworkProcessRegistrator registrator, INetworkSender networkSender)
		{
			m_Registrator = registrator;
			m_NetworkSender = networkSender;

			// The incoming sender and arguments are ignored. Each lambda re-raises its event from
			// this service with null, and does nothing when no one has subscribed.
			m_Registrator.RegisterProcess("Import_ExternalProcess_ImportFilePathChanged", (object sender, ProcessEventArgs args) => { ImportFilePathChanged?.Invoke(this, null); });
			m_Registrator.RegisterProcess("Import_ExternalProcess_LoadFilePathChanged", (object sender, ProcessEventArgs args) => { LoadFilePathChanged?.Invoke(this, null); });
			m_Registrator.RegisterProcess("Import_ExternalProcess_SettingsChanged", (object sender, ProcessEventArgs args) => { SettingsChanged?.Invoke(this, null); });
			m_Registrator.RegisterProcess("Import_ExternalProcess_ScaleChanged", (object sender, ProcessEventArgs args) => { ScaleChanged?.Invoke(this, null); });
			m_Registrator.RegisterProcess("Import_ExternalProcess_NewSceneRequiredChanged", (object sender, ProcessEventArgs args) => { NewSceneRequiredChanged?.Invoke(this, null); });
			m_Registrator.RegisterProcess("Import_ExternalProcess_ImportActiveChanged", (object sender, ProcessEventArgs args) => { ImportActiveChanged?.Invoke(this, null); });
		}

		/// <summary>
		/// A new payload is built on each call. RequestDataImportFilePath reads the value back
		/// under this same key string, so the two must change together.
		/// </summary>
		public void SetImportFilePath(string path)
		{
			var payload = new MessagePayload();
			payload.Add("Import_Data_ImportFilePath", path);
			m_NetworkSender.Send("Import_ViewRProcess_SetImportFilePath", payload);
		}

		public void SetLoadFilePath(string path)
		{
			var payload = new MessagePayload();
			payload.Add("Import_Data_LoadFilePath", path);
			m_NetworkSender.Send("Import_ViewRProcess_SetLoadFilePath", payload);
		}

		/// <summary>
		/// The whole array goes into the payload as a single entry, not one entry per setting.
		/// </summary>
		public void SetSettings(string[] settings)
		{
			var payload = new MessagePayload();
			payload.Add("Import_Data_Settings", settings);
			m_NetworkSender.Send("Import_ViewRProcess_SetSettings", payload);
		}

		/// <summary>
		/// The float goes through unchecked, so zero or negative scales are sent as given.
		/// </summary>
		public void SetScale(float value)
		{
			var payload = new MessagePayload();
			payload.Add("Import_Data_Scale", value);
			m_NetworkSender.Send("Import_ViewRProcess_SetScale", payload);
		}

		public void SetNewSceneRequired(bool isRequired)
		{
			var payload = new MessagePayload();
			payload.Add("Import_Data_NewSceneRequired", isRequired);
			m_NetworkSender.Send("Import_ViewRProcess_SetNewSceneRequired", payload);
		}

		/// <summary>
		/// The lambda captures responseReceiver. When the reply arrives, the reply payload and the
		/// Import_Data_ImportFilePath key go to NetworkServiceResponseHandler together with that
		/// callback.
		/// </summary>
		public void RequestDataImportFilePath(Action<string> responseReceiver)
		{
			m_NetworkSender.RequestData("Import_Request_ImportFilePath", (IMessagePayload payload) => { NetworkServiceResponseHandler.HandleResponse("Import_Data_ImportFilePath", payload, responseReceiver); });
		}

		public void RequestDataLoadFilePath(Action<string> responseReceiver)
		{
			m_NetworkSender.RequestData("Import_Request_LoadFilePath", (IMessagePayload payload) => { NetworkServiceResponseHandler.HandleResponse("Import_Data_LoadFilePath", payload, responseReceiver); });
		}

		public void RequestDataSettings(Action<string[]> responseReceiver)
		{
			m_NetworkSender.RequestData("Import_Request_Settings", (IMessagePayload payload) => { NetworkServiceResponseHandler.HandleResponse("Import_Data_Settings", payload, responseReceiver); });
		}

		public void RequestDataScale(Action<float> responseReceiver)
		{
			m_NetworkSender.RequestData("Import_Request_Scale", (IMessagePayload payload) => { NetworkServiceResponseHandler.HandleResponse("Import_Data_Scale", payload, responseReceiver); });
		}

		public void RequestDataNewSceneRequired(Action<bool> responseReceiver)
		{
			m_NetworkSender.RequestData("Import_Request_NewSceneRequired", (IMessagePayload payload) => { NetworkServiceResponseHandler.HandleResponse("Import_Data_NewSceneRequired", payload, responseReceiver); });
		}


		/// <summary>
		/// Import activity can be read here and watched through ImportActiveChanged, but this class
		/// has no setter for it.
		/// </summary>
		public void RequestDataImportActive(Action<bool> responseReceiver)
		{
			m_NetworkSender.RequestData("Import_Request_ImportActive", (IMessagePayload payload) => { NetworkServiceResponseHandler.HandleResponse("Import_Data_ImportActive", payload, responseReceiver); });
		}
	}
}
