/*
 * Applies remote node transforms to the shared node view models. Execute queues the work on the UI
 * thread dispatcher. The queued action reads a NodePayload of parallel lists, where index i of the
 * id, position, rotation, scale and visibility lists belongs to one node. Each known node id is
 * recorded in the shared node buffer set. Each transform property is assigned only when the
 * received value differs from the current one beyond a small tolerance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalmeTro.Networklib;
using CalmeTro.Networklib.Processes;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Collaboration.Communication;
using ProtoBuf;
using CalmeTro.ViewR.Collaboration.Payloads;
using System.IO;
using CalmeTro.NetworkServices.Payloads.Converter;
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.ViewR.ViewModel;

namespace CalmeTro.ViewR.Collaboration.Processes
{
    public class ProcessUpdateNodes : ICollaborationClientProcess 
    {
        private readonly Dictionary<string, NodeViewModel> m_NodeDictionary;
        private readonly HashSet<string> m_NodeBuffer;
        private readonly IUIThreadDispatcher m_Dispatcher;
        /// <summary>
        /// Built with a 0.0001 tolerance, the same one used for rotations, so tiny float
        /// differences do not cause an assignment.
        /// </summary>
        private readonly Vector3EqualityComparer m_EqualityComparer;
        public string Id { get; }

        public ProcessUpdateNodes(string id, Dictionary<string, NodeViewModel> nodeDictionary, HashSet<string> nodeBuffer,  IUIThreadDispatcher dispatcher)
        {
            Id = id;
            m_NodeDictionary = nodeDictionary;
            m_NodeBuffer = nodeBuffer;
            this.m_Dispatcher = dispatcher;
            this.m_EqualityComparer = new Vector3EqualityComparer(0.0001f);
        }

        public void Execute(INetworkComponent processor, ISender sender, Guid callerGuid, byte[] payload)
        {
            this.m_Dispatcher.Enqueue(() =>
            {
                if (payload == null) return;

                NodePayload nodePayload = Serializer.Deserialize<NodePayload>(new MemoryStream(payload));
                // A single missing list drops the whole payload.
                if (nodePayload.IdList == null || nodePayload.PositionList == null || nodePayload.RotationList == null ||
                    nodePayload.ScaleList == null || nodePayload.IsVisibleList == null) return;
                int count = nodePayload.IdList.Count;
                // Lists longer than IdList are allowed and their extra entries are ignored. A
                // shorter list drops everything: for example, 3 ids with only 2 positions applies
                // no node at all.
                if (nodePayload.PositionList.Count() < count || nodePayload.RotationList.Count() < count ||
                    nodePayload.ScaleList.Count() < count || nodePayload.IsVisibleList.Count() < count) return;


                if (count <= 0) return;
                
                for (int i = 0; i < count; i++)
                {
                    string nodeId = nodePayload.IdList[i];
                    // Null or unknown ids are skipped without touching the buffer.
                    if (nodeId == null || !this.m_NodeDictionary.ContainsKey(nodeId)) continue;

                    // Added before the comparisons, so the id is recorded even when no property
                    // ends up changing.
                    this.m_NodeBuffer.Add(nodeId);
                    var currentTransform = this.m_NodeDictionary[nodeId].Transform;
                    Vector3 receivedPosition = nodePayload.PositionList[i].ToVector3();
                    Quaternion receivedRotation = nodePayload.RotationList[i].ToQuaternion();
                    Vector3 receivedScale = nodePayload.ScaleList[i].ToVector3();
                    bool receivedVisibility = nodePayload.IsVisibleList[i];
                    
                    var nodeTransform = this.m_NodeDictionary[nodeId].Transform;
                    // Each property is compared on its own, so a message that only moves a node
                    // leaves its rotation, scale and visibility unassigned.
                    if(!this.m_EqualityComparer.Equals(receivedPosition, currentTransform.LocalPosition)) nodeTransform.LocalPosition = receivedPosition;
                    if (!Quaternion.Compare(receivedRotation, currentTransform.LocalRotation, 0.0001f)) nodeTransform.LocalRotation = receivedRotation;
                    if (!this.m_EqualityComparer.Equals(receivedScale, currentTransform.LocalScale)) nodeTransform.LocalScale = receivedScale;
                    if (receivedVisibility != currentTransform.IsVisible) nodeTransform.IsVisible = receivedVisibility;
                }
            });
        }
    }
}
