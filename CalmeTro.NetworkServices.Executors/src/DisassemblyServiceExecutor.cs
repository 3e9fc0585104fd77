/*
 * Exposes the disassembly view model and physics settings over the network. Incoming messages
 * change the dynamic and static part sets, toggle the simulation and anti-gravity, and set
 * inertia. Request processes return node lists, mode, gravity, license status and inertia in data
 * responses. When nodes change, the scene switches or a peer connects, three refresh notices go
 * out so the remote side re-requests what it shows. A scene switch resets the view model before
 * notifying.
 */
using CalmeTro.Networklib;
using CalmeTro.NetworkServices.General;
using CalmeTro.ViewR.IXDEDOR.Disassembly;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.Unity.Disassembly;

namespace CalmeTro.NetworkServices.Executors
{
    public class DisassemblyServiceExecutor : INetworkServiceExecutor
    {
        private readonly IDisassemblyViewModel m_DisassemblyViewModel;
        private readonly IPhysicsSettings m_PhysicsSettings;
        private readonly INetworkProcessRegistrator m_Registrator;
        private readonly INetworkSender m_NetworkSender;

        public DisassemblyServiceExecutor(IDisassemblyViewModel disassemblyViewModel, IApplication application,
            IPhysicsSettings physicsSettings, INetworkProcessRegistrator registrator, INetworkSender networkSender)
        {
            m_DisassemblyViewModel = disassemblyViewModel;
            m_PhysicsSettings = physicsSettings;
            m_Registrator = registrator;
            m_NetworkSender = networkSender;

            // A change to either node set triggers all three refresh notices, not just the node
            // one.
            m_DisassemblyViewModel.DynamicNodesChanged += (sender, args) => UpdateUi();
            m_DisassemblyViewModel.StaticNodesChanged += (sender, args) => UpdateUi();

            application.ActiveSceneChanged += (sender, args) =>
            {
                // Reset runs before the notices, so the requests they prompt read the reset state.
                m_DisassemblyViewModel.Reset();
                UpdateUi();
            };

            m_Registrator.RegisterProcess("Disassembly_ViewRProcess_AddCurrentSelectionToDynamicParts", AddCurrentSelectionToDynamicPartsOnExecuted);
            m_Registrator.RegisterProcess("Disassembly_ViewRProcess_RemoveNodeFromDynamicParts", RemoveNodeFromDynamicPartsOnExecuted);
            
            m_Registrator.RegisterProcess("Disassembly_ViewRProcess_AddCurrentSelectionToStaticParts", AddCurrentSelectionToStaticPartsOnExecuted);
            m_Registrator.RegisterProcess("Disassembly_ViewRProcess_RemoveNodeFromStaticParts", RemoveNodeFromStaticPartsOnExecuted);

            m_Registrator.RegisterProcess("Disassembly_ViewRProcess_StartStop", StartStopDisassemblyOnExecuted);
            m_Registrator.RegisterProcess("Disassembly_ViewRProcess_ToggleAntiGravity", ToggleAntiGravityActionOnExecuted);
            m_Registrator.RegisterProcess("Disassembly_ViewRProcess_SetInertia", SetInertiaOnExecuted);

            m_Registrator.RegisterProcess("Disassembly_Request_DynamicNodes", RespondWithDynamicNodes);
            m_Registrator.RegisterProcess("Disassembly_Request_StaticNodes", RespondWithStaticNodes);
            m_Registrator.RegisterProcess("Disassembly_Request_DisassemblyModeActive", RespondWithDisassemblyModeActive);
            m_Registrator.RegisterProcess("Disassembly_Request_AntiGravityActive", RespondWithAntiGravityActive);
            m_Registrator.RegisterProcess("Disassembly_Request_DisassemblyLicenseStatus", RespondWithDisassemblyLicenseStatus);
            m_Registrator.RegisterProcess("Disassembly_Request_Inertia", RespondWithInertia);
            
            // A newly connected peer gets the same three notices, which prompts it to fetch the
            // current state.
            m_Registrator.RegisterToConnectedEvent(sender => UpdateUi());
        }

        /// <summary>
        /// The notices carry no payload; the data travels only in replies to the Request processes
        /// registered above.
        /// </summary>
        private void UpdateUi()
        {
            m_NetworkSender.Send("Disassembly_ExternalProcess_RefreshNodes");
            m_NetworkSender.Send("Disassembly_ExternalProcess_RefreshActiveStatus");
            m_NetworkSender.Send("Disassembly_ExternalProcess_RefreshGravityStatus");
        }

        /// <summary>
        /// Acts on the current local selection; the message carries no ids.
        /// </summary>
        private void AddCurrentSelectionToDynamicPartsOnExecuted(object source, MessageEventArgs messageEventArgs)
        {
            m_DisassemblyViewModel.AddSelectionToDynamicNodes();
        }

        private void AddCurrentSelectionToStaticPartsOnExecuted(object source, MessageEventArgs messageEventArgs)
        {
            m_DisassemblyViewModel.AddSelectionToStaticNodes();
        }

        /// <summary>
        /// The node is identified by the string id under Disassembly_Data_Id; removal from the
        /// static set reads the same key.
        /// </summary>
        private void RemoveNodeFromDynamicPartsOnExecuted(object source, MessageEventArgs messageEventArgs)
        {
            m_DisassemblyViewModel.RemoveNodeFromDynamicNodes(
                messageEventArgs.MessagePayload.Get<string>("Disassembly_Data_Id"));
        }

        private void RemoveNodeFromStaticPartsOnExecuted(object source, MessageEventArgs messageEventArgs)
        {
            m_DisassemblyViewModel.RemoveNodeFromStaticNodes(
                messageEventArgs.MessagePayload.Get<string>("Disassembly_Data_Id"));
        }

        /// <summary>
        /// Each message flips the simulation. The sender can check the current state through
        /// Disassembly_Request_DisassemblyModeActive.
        /// </summary>
        private void StartStopDisassemblyOnExecuted(object source, MessageEventArgs messageEventArgs)
        {
            m_DisassemblyViewModel.ToggleSimulation();
        }

        /// <summary>
        /// Flips the flag on each message and sends no refresh, so the remote side sees the new
        /// value only when it requests it or on the next refresh.
        /// </summary>
        private void ToggleAntiGravityActionOnExecuted(object sender, MessageEventArgs messageEventArgs)
        {
            m_PhysicsSettings.UseAntiGravity = !m_PhysicsSettings.UseAntiGravity;
        }

        /// <summary>
        /// Inertia is set through the view model, while RespondWithInertia reads it from the
        /// physics settings.
        /// </summary>
        private void SetInertiaOnExecuted(object source, MessageEventArgs messageEventArgs)
        {
            m_DisassemblyViewModel.SetInertia(
                messageEventArgs.MessagePayload.Get<float>("Disassembly_Data_Inertia"));
        }

        private void RespondWithInertia(object sender, ProcessEventArgs e)
        {
            var responsePayload = new NetworkServices.Payloads.MessagePayload();
            responsePayload.Add("Disassembly_Data_Inertia", m_PhysicsSettings.Inertia);
            m_NetworkSender.SendDataResponse(e, responsePayload);
        }

        private void RespondWithDisassemblyLicenseStatus(object sender, ProcessEventArgs e)
        {
            var responsePayload = new NetworkServices.Payloads.MessagePayload();
            // License status is queried from the view model when the request arrives.
            responsePayload.Add("Disassembly_Data_DisassemblyLicenseStatus", m_DisassemblyViewModel.GetLicenseStatus());
            m_NetworkSender.SendDataResponse(e, responsePayload);
        }

        private void RespondWithAntiGravityActive(object sender, ProcessEventArgs e)
        {
            var responsePayload = new NetworkServices.Payloads.MessagePayload();
            responsePayload.Add("Disassembly_Data_AntiGravityActive", m_PhysicsSettings.UseAntiGravity);
            m_NetworkSender.SendDataResponse(e, responsePayload);
        }

        private void RespondWithDisassemblyModeActive(object sender, ProcessEventArgs e)
        {
            var responsePayload = new NetworkServices.Payloads.MessagePayload();
            responsePayload.Add("Disassembly_Data_DisassemblyModeActive", m_DisassemblyViewModel.IsDisassemblyModeActive);
            m_NetworkSender.SendDataResponse(e, responsePayload);
        }

        private void RespondWithStaticNodes(object sender, ProcessEventArgs e)
        {
            var responsePayload = new NetworkServices.Payloads.MessagePayload();
            // Node lists go into the payload exactly as the view model returns them, under
            // separate keys for static and dynamic.
            responsePayload.Add("Disassembly_Data_StaticNodes", m_DisassemblyViewModel.GetStaticNodes());
            m_NetworkSender.SendDataResponse(e, responsePayload);
        }

        private void RespondWithDynamicNodes(object sender, ProcessEventArgs e)
        {
            var responsePayload = new NetworkServices.Payloads.MessagePayload();
            responsePayload.Add("Disassembly_Data_DynamicNodes", m_DisassemblyViewModel.GetDynamicNodes());
            m_NetworkSender.SendDataResponse(e, responsePayload);
        }
    }
}
