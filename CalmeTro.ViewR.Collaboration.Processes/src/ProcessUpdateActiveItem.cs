/*
 * Applies a remote participant's selection to the local user's selector. All work is queued on the
 * UI thread dispatcher. There the protobuf payload is read as a node id and the shared flag
 * carrier is marked as changed by collaboration. The matching node from the shared dictionary is
 * then selected, or the selection is cleared when the id is null.
 */
using System;
using System.Collections.Generic;
using CalmeTro.Networklib;
using CalmeTro.Networklib.Processes;
using CalmeTro.ViewR.Collaboration.Communication;
using CalmeTro.ViewR.Collaboration.Payloads;
using CalmeTro.ViewR.Common.Selection;
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.ViewR.Common.User;
using CalmeTro.ViewR.ViewModel;
using ProtoBuf;
using Zenject;
using System.IO;

namespace CalmeTro.ViewR.Collaboration.Processes
{
    public class ProcessUpdateActiveItem : ICollaborationClientProcess 
    {
        private readonly IUser m_HmdUser;
        private readonly Dictionary<string, NodeViewModel> m_NodeDictionary;
        private readonly FlagCarrier m_FlagCarrier;
        private readonly IUIThreadDispatcher m_Dispatcher;

        public string Id { get; }


        public ProcessUpdateActiveItem(string id,
            [Inject(Id = CollaborationInstallerID.User)] IUser user,
            Dictionary<string, NodeViewModel> nodeDictionary,
            FlagCarrier flagCarrier, IUIThreadDispatcher dispatcher)
        {
            Id = id;
            m_HmdUser = user;
            m_NodeDictionary = nodeDictionary;
            m_FlagCarrier = flagCarrier;
            m_Dispatcher = dispatcher;
        }

        public void Execute(INetworkComponent processor, ISender sender, Guid callerGuid, byte[] payload)
        {
            // Parsing also happens inside the queued action, so the payload array is read only
            // when the dispatcher runs it, not on the receiving thread.
            this.m_Dispatcher.Enqueue(() =>
            {
                string nodeId = Serializer.Deserialize<DefaultPayload<string>>(new MemoryStream(payload)).Data;

                // Set before the selection changes and even when the id turns out to be unknown;
                // it is not reset here.
                this.m_FlagCarrier.ChangedByCollaboration = true;

                if (nodeId != null)
                {
                    // An id missing from the dictionary is ignored, leaving the current selection
                    // as it is.
                    if (this.m_NodeDictionary.ContainsKey(nodeId)) this.m_HmdUser.Selector.Select(this.m_NodeDictionary[nodeId]);
                }
                else
                {
                    this.m_HmdUser.Selector.ClearSelection();
                }
            });
        }
        
    }
}
