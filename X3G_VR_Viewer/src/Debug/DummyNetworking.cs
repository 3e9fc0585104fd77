/*
 * Implements INetworkHandler with no network link; planner events drive the connection callbacks
 * instead. A DocumentOpened event reports ConnectionEstablished to every handler in the supplied
 * list, and ApplicationReady reports ConnectionLost. Connect and Disconnect do nothing.
 */
using System.Collections.Generic;
using CalmeTro.pConInterface.Events;
using X3G_VR_Viewer.Lifecycle;
using X3G_VR_Viewer.Networking;

namespace X3G_VR_Viewer.Debug
{
    public class DummyNetworking : INetworkHandler
    {
        private readonly List<IConnectionStateChangedHandler> m_ConnectionStateChangedHandlers;
        private readonly IEventProvider m_EventProvider;
        private readonly CalmeTro.pConInterface.IWindowManagerAdapter m_WindowManagerAdapter;

        public DummyNetworking(List<IConnectionStateChangedHandler> connectionStateChangedHandlers,
            CalmeTro.pConInterface.Events.IEventProvider eventProvider)
        {
            // The caller's list object is stored, so handlers added to it later are also notified.
            m_ConnectionStateChangedHandlers = connectionStateChangedHandlers;
            m_EventProvider = eventProvider;

            // Subscribing happens in the constructor, so events raised before construction are
            // never received.
            m_EventProvider.RegisterEvent(PlannerEvent.DocumentOpened, DocumentOpened);
            m_EventProvider.RegisterEvent(PlannerEvent.ApplicationReady, ApplicationReady);
        }

        public bool IsConnected { get; }
        
        private void ApplicationReady(object args)
        {
            foreach (var connectionStateChangedHandler in m_ConnectionStateChangedHandlers)
            {
                connectionStateChangedHandler.ConnectionLost();
            }
        }

        private void DocumentOpened(object args)
        {
            foreach (var connectionStateChangedHandler in m_ConnectionStateChangedHandlers)
            {
                connectionStateChangedHandler.ConnectionEstablished();
            }
        }

        public void Connect()
        {
        }

        public void Disconnect()
        {
        }
    }
}
