/*
 * Bridges the disassembly-simulation features of the remote viewer. The constructor registers
 * three incoming message names, each of which re-raises a change event that carries no data. The
 * Request methods ask the remote for one value and hand the reply to a callback, and the remaining
 * methods send one-way commands. No state is held besides the registrator and the sender.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CalmeTro.Networklib;
using CalmeTro.NetworkServices.General;

namespace CalmeTro.NetworkServices.Simulation {
    [ComVisible(true)]
    public class SimulationService : ISimulationService {
        private readonly INetworkProcessRegistrator              m_NetworkProcessRegistrator;
        private readonly INetworkSender                          m_NetworkSender;

        /// <summary>
        /// Raised with null event args, so handlers get no data and must call the matching Request
        /// method to read the new value.
        /// </summary>
        public event EventHandler<ProcessEventArgs> DataChanged;
        public event EventHandler<ProcessEventArgs> GravityChanged;
        public event EventHandler<ProcessEventArgs> NodesChanged;

        public SimulationService(INetworkProcessRegistrator networkProcessRegistrator, INetworkSender networkSender) {
            m_NetworkProcessRegistrator    = networkProcessRegistrator;
            m_NetworkSender                = networkSender;
            // Each registration maps one incoming message name to one event; the incoming
            // ProcessEventArgs are dropped.
            m_NetworkProcessRegistrator.RegisterProcess("Disassembly_ExternalProcess_RefreshActiveStatus", (object sender, ProcessEventArgs args) => {
                DataChanged?.Invoke(this, null);
            });
            m_NetworkProcessRegistrator.RegisterProcess("Disassembly_ExternalProcess_RefreshGravityStatus", (object sender, ProcessEventArgs args) => {
                GravityChanged?.Invoke(this, null);
            });
            m_NetworkProcessRegistrator.RegisterProcess("Disassembly_ExternalProcess_RefreshNodes", (object sender, ProcessEventArgs args) => {
                NodesChanged?.Invoke(this, null);
            });
        }
        
        /// <summary>
        /// Request keys and reply keys differ only in their middle part, Request versus Data. The
        /// callback passes the reply payload, the reply key and responseReceiver to
        /// NetworkServiceResponseHandler.HandleResponse, and nothing is returned to the caller.
        /// </summary>
        public void RequestCurrentStatusSimulation(Action<bool> responseReceiver) {
            m_NetworkSender.RequestData("Disassembly_Request_DisassemblyModeActive", (payload => NetworkServiceResponseHandler.HandleResponse("Disassembly_Data_DisassemblyModeActive", payload, responseReceiver)));
        }
        
        public void RequestCurrentStatusAntiGravity(Action<bool> responseReceiver) {
            m_NetworkSender.RequestData("Disassembly_Request_AntiGravityActive", (payload => NetworkServiceResponseHandler.HandleResponse("Disassembly_Data_AntiGravityActive", payload, responseReceiver)));
        }
        
        public void RequestCurrentDataInertia(Action<float> responseReceiver) {
            m_NetworkSender.RequestData("Disassembly_Request_Inertia",
                                        (payload => NetworkServiceResponseHandler.HandleResponse("Disassembly_Data_Inertia", payload, responseReceiver)));
        }

        /// <summary>
        /// The dynamic and static node lists come back as string-to-string dictionaries under their
        /// own reply keys.
        /// </summary>
        public void RequestCurrentDataDynamicNodes(Action<Dictionary<string, string>> responseReceiver) {
            m_NetworkSender.RequestData("Disassembly_Request_DynamicNodes",
                                        (payload => NetworkServiceResponseHandler.HandleResponse("Disassembly_Data_DynamicNodes", payload, responseReceiver)));
        }

        public void RequestCurrentDataStaticNodes(Action<Dictionary<string, string>> responseReceiver) {
            m_NetworkSender.RequestData("Disassembly_Request_StaticNodes",
                                        (payload => NetworkServiceResponseHandler.HandleResponse("Disassembly_Data_StaticNodes", payload, responseReceiver)));
        }

        /// <summary>
        /// Unlike the other status requests, the receiver here takes a bool?, a type that also
        /// admits null.
        /// </summary>
        public void RequestCurrentStatusLicense(Action<bool?> responseReceiver) {
            m_NetworkSender.RequestData("Disassembly_Request_DisassemblyLicenseStatus",
                                        (payload => NetworkServiceResponseHandler.HandleResponse("Disassembly_Data_DisassemblyLicenseStatus", payload, responseReceiver)));
        }

        /// <summary>
        /// Toggles carry no payload, so the remote decides the new state;
        /// RequestCurrentStatusSimulation reads it back.
        /// </summary>
        public void ToggleDisassemblyModeActive() {
            m_NetworkSender.Send("Disassembly_ViewRProcess_StartStop");
        }

        public void ToggleAntiGravity() {
            m_NetworkSender.Send("Disassembly_ViewRProcess_ToggleAntiGravity");
        }

        /// <summary>
        /// Acts on the remote's current selection, so no node ids are sent.
        /// </summary>
        public void AddCurrentSelectionToDynamicParts() {
            m_NetworkSender.Send("Disassembly_ViewRProcess_AddCurrentSelectionToDynamicParts");
        }
        
        public void AddCurrentSelectionToStaticParts() {
            m_NetworkSender.Send("Disassembly_ViewRProcess_AddCurrentSelectionToStaticParts");
        }

        /// <summary>
        /// Both removal commands put the id under the same Disassembly_Data_Id key and differ only
        /// in message name.
        /// </summary>
        public void RemoveNodeFromDynamicParts(string id) {
            var payload = new Payloads.MessagePayload();
            payload.Add("Disassembly_Data_Id", id);
            m_NetworkSender.Send("Disassembly_ViewRProcess_RemoveNodeFromDynamicParts", payload);
        }

        public void RemoveNodeFromStaticParts(string id) {
            var payload = new Payloads.MessagePayload();
            payload.Add("Disassembly_Data_Id", id);
            m_NetworkSender.Send("Disassembly_ViewRProcess_RemoveNodeFromStaticParts", payload);
        }

        /// <summary>
        /// Uses the same Disassembly_Data_Inertia key that RequestCurrentDataInertia reads from the
        /// reply.
        /// </summary>
        public void SetInertia(float value) {
            var payload = new Payloads.MessagePayload();
            payload.Add("Disassembly_Data_Inertia", value);
            m_NetworkSender.Send("Disassembly_ViewRProcess_SetInertia", payload);
        }
    }
}
