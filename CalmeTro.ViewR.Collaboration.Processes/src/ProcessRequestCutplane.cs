/*
 * Client side of cutplane sync. It calls ReturnCutplane on the server and, when the response
 * arrives, applies its active flag, local position and local rotation to the local cutplane data.
 * The handler is queued on the UI thread dispatcher, so SetCutplane runs on that thread.
 */
using System;
using System.IO;
using CalmeTro.Networklib;
using CalmeTro.ViewR.Collaboration.Communication;
using CalmeTro.ViewR.Collaboration.Interfaces;
using CalmeTro.ViewR.Collaboration.Payloads;
using CalmeTro.ViewR.Common.UI.Data;
using ProtoBuf;

namespace CalmeTro.ViewR.Collaboration.Processes
{
    public class ProcessRequestCutplane : ICollaborationClientProcess
    {
        private readonly ICutplaneData      m_CutplaneData;
        private readonly IUIThreadDispatcher m_UIThreadDispatcher;
        public string                      Id { get; }

        public ProcessRequestCutplane(string id, ICutplaneData cutplaneData, IUIThreadDispatcher uiThreadDispatcher) {
            Id                 = id;
            m_CutplaneData      = cutplaneData;
            m_UIThreadDispatcher = uiThreadDispatcher;
        }

        public void Execute(INetworkComponent processor, ISender sender, Guid callerGuid, byte[] payload) {
            processor.ProcessSystem.CallProcess("ReturnCutplane", null, (o, args) => m_UIThreadDispatcher.Enqueue(() => {
                // A response without a payload leaves the cutplane unchanged.
                if (args.Payload == null) return;

                var stream  = new MemoryStream(args.Payload);
                var message = Serializer.Deserialize<CutplanePayload>(stream);

                m_CutplaneData.SetCutplane(message.Active, message.LocalPosition, message.LocalRotation);
            }), Target.Server);
        }
    }
}
