/*
 * Batches node changes for the network. IDs reported by NodeChangedListener collect in a set, so
 * several changes to one node between sends produce a single entry. On each executor OnSend, every
 * queued node's current local position, rotation, scale and visibility are gathered into one
 * NodePayload. OnReset drops the queued IDs without sending anything.
 */
using System.Collections.Generic;
using CalmeTro.NetworkServices.Payloads.Data;
using CalmeTro.ViewR.Collaboration.Communication;
using CalmeTro.ViewR.Collaboration.Nodes;
using CalmeTro.ViewR.Collaboration.Payloads;
using CalmeTro.ViewR.ViewModel;

namespace CalmeTro.ViewR.Collaboration.Sender
{
    public class NodeSender : ICollaborationSender
    {
        #region Members


        private readonly IPayloadForwarder m_PayloadForwarder;
        private readonly Dictionary<string, NodeViewModel> m_NodeDictionary;
        /// <summary>
        /// IDs in this injected set are left out of the next send. It is cleared only by a send
        /// that found queued IDs.
        /// </summary>
        private readonly HashSet<string> m_NodeBuffer;
        /// <summary>
        /// A HashSet, so each node appears at most once per payload.
        /// </summary>
        private readonly HashSet<string> m_SendIDs;

        #endregion

        public ICollaborationSenderExecutor CollaborationSenderExecutor { get; }


        #region Constructor

        public NodeSender(ICollaborationSenderExecutor collaborationSenderExecutor, IPayloadForwarder payloadForwarder, INodeChangedListener nodeChangedListener, Dictionary<string, NodeViewModel> nodeDictionary, HashSet<string> nodeBuffer)
        {
            CollaborationSenderExecutor = collaborationSenderExecutor;
            m_PayloadForwarder = payloadForwarder;
            m_NodeDictionary = nodeDictionary;
            m_NodeBuffer = nodeBuffer;
            m_SendIDs = new HashSet<string>();

            nodeChangedListener.NodeChanged += (sender, args) => m_SendIDs.Add(args.ID);

            CollaborationSenderExecutor.OnSend += (sender, args) => SendNodes();
            CollaborationSenderExecutor.OnReset += (sender, args) => ResetNodes();
        }

        #endregion

        #region Methods

        private void SendNodes()
        {
            // Returning here leaves m_NodeBuffer untouched while nothing is queued.
            if (m_SendIDs.Count <= 0)
                return;

            var nodePayload = new NodePayload();

            foreach (var id in m_SendIDs)
            {
                if (m_NodeBuffer.Contains(id))
                    continue;
                // Skips an ID that was queued but has since left the node dictionary.
                if (!m_NodeDictionary.TryGetValue(id, out var node))
                    continue;
                // Values are read at send time, not when the change happened, so the latest state
                // goes out.
                var transform = node.Transform;
                nodePayload.IdList.Add(id);
                nodePayload.PositionList.Add(transform.LocalPosition);
                nodePayload.RotationList.Add(transform.LocalRotation);
                nodePayload.ScaleList.Add(transform.LocalScale);
                nodePayload.IsVisibleList.Add(transform.IsVisible);

                
            }

            // If every queued ID was skipped, no payload is sent.
            if(nodePayload.IdList.Count > 0)
                m_PayloadForwarder.SendNodes(nodePayload);

            // Both sets are cleared even when nothing was sent, so skipped IDs are not retried on
            // later sends.
            m_SendIDs.Clear();
            m_NodeBuffer.Clear();
        }

        public void ResetNodes()
        {
            m_SendIDs.Clear();
        }
        #endregion
    }
}
