/*
 * Mirrors a remote process's interaction options over the network library: work and grab modes,
 * feet and hand visualization, and snapping. There are nine settings, and each one has a setter, a
 * request method and a change event. A setter wraps one bool or float in a new MessagePayload
 * under an Interaction_Data_ key and sends it under an Interaction_ViewRProcess_ name. A request
 * method sends an Interaction_Request_ name and hands the reply, with the same data key, to
 * NetworkServiceResponseHandler and the caller's callback. The constructor links incoming
 * Interaction_ExternalProcess_ names to the events, and OnConnected raises all nine events at
 * once.
 */
using CalmeTro.NetworkServices.General;
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.Networklib;
using System;

namespace CalmeTro.NetworkServices
{
	public class InteractionService : IInteractionService
	{
		/// <summary>
		/// Used only in the constructor, to register the nine incoming change handlers.
		/// </summary>
		private INetworkProcessRegistrator m_Registrator;
		/// <summary>
		/// Shared by all nine setters and all nine request methods.
		/// </summary>
		private INetworkSender m_NetworkSender;
		/// <summary>
		/// Every event is raised with this service as sender and null arguments. Subscribers get
		/// only a notice of change and must fetch the value with the matching RequestData method.
		/// </summary>
		public event EventHandler<ProcessEventArgs> WorkModeEnabledChanged;
		public event EventHandler<ProcessEventArgs> GrabModeEnabledChanged;
		public event EventHandler<ProcessEventArgs> FeetVisualizationEnabledChanged;
		public event EventHandler<ProcessEventArgs> HandVisualizationEnabledChanged;
		public event EventHandler<ProcessEventArgs> TransformationSnapEnabledChanged;
		public event EventHandler<ProcessEventArgs> TransformSnapIncrementChanged;
		public event EventHandler<ProcessEventArgs> RotationSnapEnabledChanged;
		public event EventHandler<ProcessEventArgs> SnapEnabledChanged;
		public event EventHandler<ProcessEventArgs> RotationSnapIncrementChanged;

		public InteractionService(INetworkProcessRegistrator registrator, INetworkSender networkSender)
		{
			m_Registrator = registrator;
			m_NetworkSender = networkSender;

			// Each lambda drops the incoming sender and args and re-raises its own event from this
			// service. The registered name has to match, character for character, the name under
			// which the change message arrives.
			m_Registrator.RegisterProcess("Interaction_ExternalProcess_WorkModeEnabledChanged", (object sender, ProcessEventArgs args) => { WorkModeEnabledChanged?.Invoke(this, null); });
			m_Registrator.RegisterProcess("Interaction_ExternalProcess_GrabModeEnabledChanged", (object sender, ProcessEventArgs args) => { GrabModeEnabledChanged?.Invoke(this, null); });
			m_Registrator.RegisterProcess("Interaction_ExternalProcess_FeetVisualizationEnabledChanged", (object sender, ProcessEventArgs args) => { FeetVisualizationEnabledChanged?.Invoke(this, null); });
			m_Registrator.RegisterProcess("Interaction_ExternalProcess_HandVisualizationEnabledChanged", (object sender, ProcessEventArgs args) => { HandVisualizationEnabledChanged?.Invoke(this, null); });
			m_Registrator.RegisterProcess("Interaction_ExternalProcess_TransformationSnapEnabledChanged", (object sender, ProcessEventArgs args) => { TransformationSnapEnabledChanged?.Invoke(this, null); });
			m_Registrator.RegisterProcess("Interaction_ExternalProcess_TransformSnapIncrementChanged", (object sender, ProcessEventArgs args) => { TransformSnapIncrementChanged?.Invoke(this, null); });
			m_Registrator.RegisterProcess("Interaction_ExternalProcess_RotationSnapEnabledChanged", (object sender, ProcessEventArgs args) => { RotationSnapEnabledChanged?.Invoke(this, null); });
			m_Registrator.RegisterProcess("Interaction_ExternalProcess_SnapEnabledChanged", (object sender, ProcessEventArgs args) => { SnapEnabledChanged?.Invoke(this, null); });
			m_Registrator.RegisterProcess("Interaction_ExternalProcess_RotationSnapIncrementChanged", (object sender, ProcessEventArgs args) => { RotationSnapIncrementChanged?.Invoke(this, null); });
		}

		/// <summary>
		/// A new payload is built for every call, holding a single entry.
		/// RequestDataWorkModeEnabled reads the value back under the same key string.
		/// </summary>
		public void SetWorkModeEnabled(bool isEnabled)
		{
			var payload = new MessagePayload();
			payload.Add("Interaction_Data_WorkModeEnabled", isEnabled);
			m_NetworkSender.Send("Interaction_ViewRProcess_SetWorkModeEnabled", payload);
		}

		public void SetGrabModeEnabled(bool isEnabled)
		{
			var payload = new MessagePayload();
			payload.Add("Interaction_Data_GrabModeEnabled", isEnabled);
			m_NetworkSender.Send("Interaction_ViewRProcess_SetGrabModeEnabled", payload);
		}

		public void SetFeetVisualizationEnabled(bool isEnabled)
		{
			var payload = new MessagePayload();
			payload.Add("Interaction_Data_FeetVisualizationEnabled", isEnabled);
			m_NetworkSender.Send("Interaction_ViewRProcess_SetFeetVisualizationEnabled", payload);
		}

		public void SetHandVisualizationEnabled(bool isEnabled)
		{
			var payload = new MessagePayload();
			payload.Add("Interaction_Data_HandVisualizationEnabled", isEnabled);
			m_NetworkSender.Send("Interaction_ViewRProcess_SetHandVisualizationEnabled", payload);
		}

		/// <summary>
		/// The flag uses "TransformationSnap" while the increment below uses "TransformSnap". Keys
		/// and process names must be written exactly as they stand here.
		/// </summary>
		public void SetTransformationSnapEnabled(bool isEnabled)
		{
			var payload = new MessagePayload();
			payload.Add("Interaction_Data_TransformationSnapEnabled", isEnabled);
			m_NetworkSender.Send("Interaction_ViewRProcess_SetTransformationSnapEnabled", payload);
		}

		/// <summary>
		/// There is no range check, so an increment of 0 or a negative value is sent as given. The
		/// float is stored under the key that RequestDataTransformSnapIncrement reads.
		/// </summary>
		public void SetTransformSnapIncrement(float value)
		{
			var payload = new MessagePayload();
			payload.Add("Interaction_Data_TransformSnapIncrement", value);
			m_NetworkSender.Send("Interaction_ViewRProcess_SetTransformSnapIncrement", payload);
		}

		public void SetRotationSnapEnabled(bool isEnabled)
		{
			var payload = new MessagePayload();
			payload.Add("Interaction_Data_RotationSnapEnabled", isEnabled);
			m_NetworkSender.Send("Interaction_ViewRProcess_SetRotationSnapEnabled", payload);
		}

		/// <summary>
		/// SnapEnabled is a separate flag with its own key and process name. Setting it does not
		/// send the transformation or rotation snap flags.
		/// </summary>
		public void SetSnapEnabled(bool isEnabled)
		{
			var payload = new MessagePayload();
			payload.Add("Interaction_Data_SnapEnabled", isEnabled);
			m_NetworkSender.Send("Interaction_ViewRProcess_SetSnapEnabled", payload);
		}

		/// <summary>
		/// Sent unchecked, like the transform increment. For example, 15f goes out as the single
		/// entry under Interaction_Data_RotationSnapIncrement.
		/// </summary>
		public void SetRotationSnapIncrement(float value)
		{
			var payload = new MessagePayload();
			payload.Add("Interaction_Data_RotationSnapIncrement", value);
			m_NetworkSender.Send("Interaction_ViewRProcess_SetRotationSnapIncrement", payload);
		}

		/// <summary>
		/// The callback is captured in the lambda. When the reply arrives,
		/// NetworkServiceResponseHandler is given the reply payload, the
		/// Interaction_Data_WorkModeEnabled key and responseReceiver.
		/// </summary>
		public void RequestDataWorkModeEnabled(Action<bool> responseReceiver)
		{
			m_NetworkSender.RequestData("Interaction_Request_WorkModeEnabled", (IMessagePayload payload) => { NetworkServiceResponseHandler.HandleResponse("Interaction_Data_WorkModeEnabled", payload, responseReceiver); });
		}

		public void RequestDataGrabModeEnabled(Action<bool> responseReceiver)
		{
			m_NetworkSender.RequestData("Interaction_Request_GrabModeEnabled", (IMessagePayload payload) => { NetworkServiceResponseHandler.HandleResponse("Interaction_Data_GrabModeEnabled", payload, responseReceiver); });
		}

		public void RequestDataFeetVisualizationEnabled(Action<bool> responseReceiver)
		{
			m_NetworkSender.RequestData("Interaction_Request_FeetVisualizationEnabled", (IMessagePayload payload) => { NetworkServiceResponseHandler.HandleResponse("Interaction_Data_FeetVisualizationEnabled", payload, responseReceiver); });
		}

		public void RequestDataHandVisualizationEnabled(Action<bool> responseReceiver)
		{
			m_NetworkSender.RequestData("Interaction_Request_HandVisualizationEnabled", (IMessagePayload payload) => { NetworkServiceResponseHandler.HandleResponse("Interaction_Data_HandVisualizationEnabled", payload, responseReceiver); });
		}

		public void RequestDataTransformationSnapEnabled(Action<bool> responseReceiver)
		{
			m_NetworkSender.RequestData("Interaction_Request_TransformationSnapEnabled", (IMessagePayload payload) => { NetworkServiceResponseHandler.HandleResponse("Interaction_Data_TransformationSnapEnabled", payload, responseReceiver); });
		}

		/// <summary>
		/// The callback takes a float, matching the float that SetTransformSnapIncrement writes
		/// under the same key.
		/// </summary>
		public void RequestDataTransformSnapIncrement(Action<float> responseReceiver)
		{
			m_NetworkSender.RequestData("Interaction_Request_TransformSnapIncrement", (IMessagePayload payload) => { NetworkServiceResponseHandler.HandleResponse("Interaction_Data_TransformSnapIncrement", payload, responseReceiver); });
		}

		public void RequestDataRotationSnapEnabled(Action<bool> responseReceiver)
		{
			m_NetworkSender.RequestData("Interaction_Request_RotationSnapEnabled", (IMessagePayload payload) => { NetworkServiceResponseHandler.HandleResponse("Interaction_Data_RotationSnapEnabled", payload, responseReceiver); });
		}

		public void RequestDataSnapEnabled(Action<bool> responseReceiver)
		{
			m_NetworkSender.RequestData("Interaction_Request_SnapEnabled", (IMessagePayload payload) => { NetworkServiceResponseHandler.HandleResponse("Interaction_Data_SnapEnabled", payload, responseReceiver); });
		}

		public void RequestDataRotationSnapIncrement(Action<float> responseReceiver)
		{
			m_NetworkSender.RequestData("Interaction_Request_RotationSnapIncrement", (IMessagePayload payload) => { NetworkServiceResponseHandler.HandleResponse("Interaction_Data_RotationSnapIncrement", payload, responseReceiver); });
		}

		/// <summary>
		/// Raises every change event so that listeners re-request all nine values. The ISender
		/// argument is not used.
		/// </summary>
		void OnConnected(ISender sender)
		{
			// Events fire one after another in declaration order, and an event with no subscribers
			// is skipped.
			WorkModeEnabledChanged?.Invoke(this, null);
			GrabModeEnabledChanged?.Invoke(this, null);
			FeetVisualizationEnabledChanged?.Invoke(this, null);
			HandVisualizationEnabledChanged?.Invoke(this, null);
			TransformationSnapEnabledChanged?.Invoke(this, null);
			TransformSnapIncrementChanged?.Invoke(this, null);
			RotationSnapEnabledChanged?.Invoke(this, null);
			SnapEnabledChanged?.Invoke(this, null);
			RotationSnapIncrementChanged?.Invoke(this, null);
		}
	}
}
