/*
 * Applies a remote cut plane state to the shared cut plane data. Execute queues the work on the UI
 * thread dispatcher. There the protobuf payload is read into a CutplanePayload, and its active
 * flag, local position and local rotation are passed together to SetCutplane.
 */
using System;
using System.IO;
using CalmeTro.Networklib;
using CalmeTro.Networklib.Processes;
using CalmeTro.ViewR.Collaboration.Communication;
using ProtoBuf;
using CalmeTro.ViewR.Collaboration.Interfaces;
using CalmeTro.ViewR.Collaboration.Payloads;
using CalmeTro.ViewR.Common.UI.Data;

namespace CalmeTro.ViewR.Collaboration.Processes
{
    public class ProcessUpdateCutplane : ICollaborationClientProcess 
    {
        private readonly ICutplaneData m_CutplaneData;
        private readonly IUIThreadDispatcher  m_UIThreadDispatcher;

        public string Id { get; }

        public ProcessUpdateCutplane(string id, ICutplaneData cutplaneData, IUIThreadDispatcher uiThreadDispatcher)
        {
            Id = id;
            m_CutplaneData = cutplaneData;
            this.m_UIThreadDispatcher = uiThreadDispatcher;
        }

        public void Execute(INetworkComponent processor, ISender sender, Guid callerGuid, byte[] payload)
        {
            // Both parsing and the update run in the queued action, so the payload array is
            // captured now and read later on the UI thread.
            this.m_UIThreadDispatcher.Enqueue(() =>
            {
                CutplanePayload cutplanePayload = Serializer.Deserialize<CutplanePayload>(new MemoryStream(payload));

                m_CutplaneData.SetCutplane(cutplanePayload.Active, cutplanePayload.LocalPosition, cutplanePayload.LocalRotation);
            });
        }
    }
}
