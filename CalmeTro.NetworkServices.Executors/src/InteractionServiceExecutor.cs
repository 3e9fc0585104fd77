/*
 * Connects an interaction view model to the network in both directions. The constructor subscribes
 * to nine view-model change events, registers nine "set" processes that write remote values into
 * the view model, registers nine "request" processes that answer with the current value, and hooks
 * the connected event. A local change sends only a notification name with no payload, so a peer
 * that wants the new value has to follow up with the matching request process. When a connection
 * is made, all nine notifications are sent once, which tells the new peer that any of the values
 * may differ from what it assumed.
 */
using CalmeTro.Networklib;
using CalmeTro.NetworkServices.General;
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.ViewR.Unity.UI.ViewModel;
using System;

namespace CalmeTro.NetworkServices.Executors
{
    public class InteractionServiceExecutor : INetworkServiceExecutor
    {
        /// <summary>
        /// The view model is the only holder of the nine settings: every set process writes to it
        /// and every request and notification reads from or reports on it.
        /// </summary>
        private IInteractionViewModel m_InteractionViewModel;
        /// <summary>
        /// Used only during construction, to register processes and the connected callback.
        /// </summary>
        private INetworkProcessRegistrator m_Registrator;
        /// <summary>
        /// Carries both the payload-free change notifications and the data replies to request
        /// processes.
        /// </summary>
        private INetworkSender m_NetworkSender;

        /// <summary>
        /// Arguments are used at once, so a null view model or registrator throws
        /// NullReferenceException from the constructor before any registration happens.
        /// </summary>
        public InteractionServiceExecutor(IInteractionViewModel interactionViewModel, INetworkProcessRegistrator registrator, INetworkSender networkSender)
        {
            m_InteractionViewModel = interactionViewModel;
            m_Registrator = registrator;
            m_NetworkSender = networkSender;

            // After this subscription the view model's event delegates reference this executor, so
            // it stays reachable as long as the view model does.
            RegisterToInteractionViewModelEvents();
            RegisterProcesses();
            // The lambda ignores the connected event's argument and calls OnConnected.
            m_Registrator.RegisterToConnectedEvent(_ => OnConnected());
        }

        void OnConnected()
        {
            // The handlers use neither argument, so passing null for the EventArgs is harmless;
            // calling them here sends the same nine notifications a peer would get if every
            // setting changed at once.
            OnWorkModeEnabledChanged(this, null);
            OnGrabModeEnabledChanged(this, null);
            OnFeetVisualizationEnabledChanged(this, null);
            OnHandVisualizationEnabledChanged(this, null);
            OnTransformationSnapEnabledChanged(this, null);
            OnTransformSnapIncrementChanged(this, null);
            OnRotationSnapEnabledChanged(this, null);
            OnSnapEnabledChanged(this, null);
            OnRotationSnapIncrementChanged(this, null);
        }

        /// <summary>
        /// Each event is paired with the handler of the same name. A new setting needs an entry
        /// here, a set and a request process in RegisterProcesses, and a call in OnConnected, or
        /// peers will miss it on connect.
        /// </summary>
        void RegisterToInteractionViewModelEvents()
        {
            m_InteractionViewModel.WorkModeEnabledChanged += OnWorkModeEnabledChanged;
            m_InteractionViewModel.GrabModeEnabledChanged += OnGrabModeEnabledChanged;
            m_InteractionViewModel.FeetVisualizationEnabledChanged += OnFeetVisualizationEnabledChanged;
            m_InteractionViewModel.HandVisualizationEnabledChanged += OnHandVisualizationEnabledChanged;
            m_InteractionViewModel.TransformationSnapEnabledChanged += OnTransformationSnapEnabledChanged;
            m_InteractionViewModel.TransformSnapIncrementChanged += OnTransformSnapIncrementChanged;
            m_InteractionViewModel.RotationSnapEnabledChanged += OnRotationSnapEnabledChanged;
            m_InteractionViewModel.SnapEnabledChanged += OnSnapEnabledChanged;
            m_InteractionViewModel.RotationSnapIncrementChanged += OnRotationSnapIncrementChanged;
        }

        void RegisterProcesses()
        {
            // Set processes receive MessageEventArgs and read a single value from the payload. The
            // process name and the data key differ: for example,
            // "Interaction_ViewRProcess_SetWorkModeEnabled" carries its value under
            // "Interaction_Data_WorkModeEnabled".
            m_Registrator.RegisterProcess("Interaction_ViewRProcess_SetWorkModeEnabled", SetWorkModeEnabledOnExecuted);
            m_Registrator.RegisterProcess("Interaction_ViewRProcess_SetGrabModeEnabled", SetGrabModeEnabledOnExecuted);
            m_Registrator.RegisterProcess("Interaction_ViewRProcess_SetFeetVisualizationEnabled", SetFeetVisualizationEnabledOnExecuted);
            m_Registrator.RegisterProcess("Interaction_ViewRProcess_SetHandVisualizationEnabled", SetHandVisualizationEnabledOnExecuted);
            m_Registrator.RegisterProcess("Interaction_ViewRProcess_SetTransformationSnapEnabled", SetTransformationSnapEnabledOnExecuted);
            m_Registrator.RegisterProcess("Interaction_ViewRProcess_SetTransformSnapIncrement", SetTransformSnapIncrementOnExecuted);
            m_Registrator.RegisterProcess("Interaction_ViewRProcess_SetRotationSnapEnabled", SetRotationSnapEnabledOnExecuted);
            m_Registrator.RegisterProcess("Interaction_ViewRProcess_SetSnapEnabled", SetSnapEnabledOnExecuted);
            m_Registrator.RegisterProcess("Interaction_ViewRProcess_SetRotationSnapIncrement", SetRotationSnapIncrementOnExecuted);

            // Request processes receive ProcessEventArgs, and the reply is sent with
            // SendDataResponse using those same args. The reply key matches the key the set
            // process reads, so a peer can read a value and later write it back under the same
            // key.
            m_Registrator.RegisterProcess("Interaction_Request_WorkModeEnabled", RespondWithWorkModeEnabled);
            m_Registrator.RegisterProcess("Interaction_Request_GrabModeEnabled", RespondWithGrabModeEnabled);
            m_Registrator.RegisterProcess("Interaction_Request_FeetVisualizationEnabled", RespondWithFeetVisualizationEnabled);
            m_Registrator.RegisterProcess("Interaction_Request_HandVisualizationEnabled", RespondWithHandVisualizationEnabled);
            m_Registrator.RegisterProcess("Interaction_Request_TransformationSnapEnabled", RespondWithTransformationSnapEnabled);
            m_Registrator.RegisterProcess("Interaction_Request_TransformSnapIncrement", RespondWithTransformSnapIncrement);
            m_Registrator.RegisterProcess("Interaction_Request_RotationSnapEnabled", RespondWithRotationSnapEnabled);
            m_Registrator.RegisterProcess("Interaction_Request_SnapEnabled", RespondWithSnapEnabled);
            m_Registrator.RegisterProcess("Interaction_Request_RotationSnapIncrement", RespondWithRotationSnapIncrement);
        }

        #region ViewRState responses
        /// <summary>
        /// Sends only the message name. The new value is not included, so a peer must send
        /// "Interaction_Request_WorkModeEnabled" to read it.
        /// </summary>
        void OnWorkModeEnabledChanged(object sender, EventArgs e)
        {
            m_NetworkSender.Send("Interaction_ExternalProcess_WorkModeEnabledChanged");
        }

        void OnGrabModeEnabledChanged(object sender, EventArgs e)
        {
            m_NetworkSender.Send("Interaction_ExternalProcess_GrabModeEnabledChanged");
        }

        void OnFeetVisualizationEnabledChanged(object sender, EventArgs e)
        {
            m_NetworkSender.Send("Interaction_ExternalProcess_FeetVisualizationEnabledChanged");
        }

        void OnHandVisualizationEnabledChanged(object sender, EventArgs e)
        {
            m_NetworkSender.Send("Interaction_ExternalProcess_HandVisualizationEnabledChanged");
        }

        void OnTransformationSnapEnabledChanged(object sender, EventArgs e)
        {
            m_NetworkSender.Send("Interaction_ExternalProcess_TransformationSnapEnabledChanged");
        }

        /// <summary>
        /// Unlike most handlers here, this one reports a float setting; the notification still
        /// carries no value.
        /// </summary>
        void OnTransformSnapIncrementChanged(object sender, EventArgs e)
        {
            m_NetworkSender.Send("Interaction_ExternalProcess_TransformSnapIncrementChanged");
        }

        void OnRotationSnapEnabledChanged(object sender, EventArgs e)
        {
            m_NetworkSender.Send("Interaction_ExternalProcess_RotationSnapEnabledChanged");
        }

        void OnSnapEnabledChanged(object sender, EventArgs e)
        {
            m_NetworkSender.Send("Interaction_ExternalProcess_SnapEnabledChanged");
        }

        void OnRotationSnapIncrementChanged(object sender, EventArgs e)
        {
            m_NetworkSender.Send("Interaction_ExternalProcess_RotationSnapIncrementChanged");
        }
        #endregion

        #region ViewRProcess callbacks
        /// <summary>
        /// Assigns the incoming bool directly with no comparison to the current value. If the view
        /// model raises WorkModeEnabledChanged on assignment, the subscribed handler then sends a
        /// notification back out over the network.
        /// </summary>
        void SetWorkModeEnabledOnExecuted(object source, MessageEventArgs messageEventArgs)
        {
            m_InteractionViewModel.IsWorkModeEnabled = messageEventArgs.MessagePayload.Get<bool>("Interaction_Data_WorkModeEnabled");
        }

        void SetGrabModeEnabledOnExecuted(object source, MessageEventArgs messageEventArgs)
        {
            m_InteractionViewModel.IsGrabModeEnabled = messageEventArgs.MessagePayload.Get<bool>("Interaction_Data_GrabModeEnabled");
        }

        void SetFeetVisualizationEnabledOnExecuted(object source, MessageEventArgs messageEventArgs)
        {
            m_InteractionViewModel.IsFeetVisualizationEnabled = messageEventArgs.MessagePayload.Get<bool>("Interaction_Data_FeetVisualizationEnabled");
        }

        void SetHandVisualizationEnabledOnExecuted(object source, MessageEventArgs messageEventArgs)
        {
            m_InteractionViewModel.IsHandVisualizationEnabled = messageEventArgs.MessagePayload.Get<bool>("Interaction_Data_HandVisualizationEnabled");
        }

        void SetTransformationSnapEnabledOnExecuted(object source, MessageEventArgs messageEventArgs)
        {
            m_InteractionViewModel.IsTransformationSnapEnabled = messageEventArgs.MessagePayload.Get<bool>("Interaction_Data_TransformationSnapEnabled");
        }

        /// <summary>
        /// Reads the payload as float, so the peer must store a float under this key; the set
        /// processes above use bool.
        /// </summary>
        void SetTransformSnapIncrementOnExecuted(object source, MessageEventArgs messageEventArgs)
        {
            m_InteractionViewModel.TransformSnapIncrement = messageEventArgs.MessagePayload.Get<float>("Interaction_Data_TransformSnapIncrement");
        }

        void SetRotationSnapEnabledOnExecuted(object source, MessageEventArgs messageEventArgs)
        {
            m_InteractionViewModel.IsRotationSnapEnabled = messageEventArgs.MessagePayload.Get<bool>("Interaction_Data_RotationSnapEnabled");
        }

        void SetSnapEnabledOnExecuted(object source, MessageEventArgs messageEventArgs)
        {
            m_InteractionViewModel.IsSnapEnabled = messageEventArgs.MessagePayload.Get<bool>("Interaction_Data_SnapEnabled");
        }

        /// <summary>
        /// Same pattern as SetTransformSnapIncrementOnExecuted: a float is read and assigned
        /// without any range check in this method.
        /// </summary>
        void SetRotationSnapIncrementOnExecuted(object source, MessageEventArgs messageEventArgs)
        {
            m_InteractionViewModel.RotationSnapIncrement = messageEventArgs.MessagePayload.Get<float>("Interaction_Data_RotationSnapIncrement");
        }
        #endregion

        #region Remote query callbacks
        /// <summary>
        /// Builds a fresh payload on every call with one entry, keyed by the same data key the set
        /// process reads, and sends it as the reply to request e.
        /// </summary>
        void RespondWithWorkModeEnabled(object sender, ProcessEventArgs e)
        {
            MessagePayload sendPayload = new MessagePayload();
            sendPayload.Add("Interaction_Data_WorkModeEnabled", m_InteractionViewModel.IsWorkModeEnabled);
            m_NetworkSender.SendDataResponse(e, sendPayload);
        }

        void RespondWithGrabModeEnabled(object sender, ProcessEventArgs e)
        {
            MessagePayload sendPayload = new MessagePayload();
            sendPayload.Add("Interaction_Data_GrabModeEnabled", m_InteractionViewModel.IsGrabModeEnabled);
            m_NetworkSender.SendDataResponse(e, sendPayload);
        }

        void RespondWithFeetVisualizationEnabled(object sender, ProcessEventArgs e)
        {
            MessagePayload sendPayload = new MessagePayload();
            sendPayload.Add("Interaction_Data_FeetVisualizationEnabled", m_InteractionViewModel.IsFeetVisualizationEnabled);
            m_NetworkSender.SendDataResponse(e, sendPayload);
        }

        void RespondWithHandVisualizationEnabled(object sender, ProcessEventArgs e)
        {
            MessagePayload sendPayload = new MessagePayload();
            sendPayload.Add("Interaction_Data_HandVisualizationEnabled", m_InteractionViewModel.IsHandVisualizationEnabled);
            m_NetworkSender.SendDataResponse(e, sendPayload);
        }

        void RespondWithTransformationSnapEnabled(object sender, ProcessEventArgs e)
        {
            MessagePayload sendPayload = new MessagePayload();
            sendPayload.Add("Interaction_Data_TransformationSnapEnabled", m_InteractionViewModel.IsTransformationSnapEnabled);
            m_NetworkSender.SendDataResponse(e, sendPayload);
        }

        /// <summary>
        /// The value added here is the view model's float, so the peer reading this reply must read
        /// it with the float type.
        /// </summary>
        void RespondWithTransformSnapIncrement(object sender, ProcessEventArgs e)
        {
            MessagePayload sendPayload = new MessagePayload();
            sendPayload.Add("Interaction_Data_TransformSnapIncrement", m_InteractionViewModel.TransformSnapIncrement);
            m_NetworkSender.SendDataResponse(e, sendPayload);
        }

        void RespondWithRotationSnapEnabled(object sender, ProcessEventArgs e)
        {
            MessagePayload sendPayload = new MessagePayload();
            sendPayload.Add("Interaction_Data_RotationSnapEnabled", m_InteractionViewModel.IsRotationSnapEnabled);
            m_NetworkSender.SendDataResponse(e, sendPayload);
        }

        void RespondWithSnapEnabled(object sender, ProcessEventArgs e)
        {
            MessagePayload sendPayload = new MessagePayload();
            sendPayload.Add("Interaction_Data_SnapEnabled", m_InteractionViewModel.IsSnapEnabled);
            m_NetworkSender.SendDataResponse(e, sendPayload);
        }

        /// <summary>
        /// Last of the nine request handlers. Each one follows the same three steps: build a new
        /// payload, add the single current value, then reply through e.
        /// </summary>
        void RespondWithRotationSnapIncrement(object sender, ProcessEventArgs e)
        {
            MessagePayload sendPayload = new MessagePayload();
            sendPayload.Add("Interaction_Data_RotationSnapIncrement", m_InteractionViewModel.RotationSnapIncrement);
            m_NetworkSender.SendDataResponse(e, sendPayload);
        }
        #endregion
    }
}
