/*
 * Asks the server for the full node state through ReturnAllNodes and, on the UI thread, writes
 * each returned local position, rotation and scale into the matching NodeViewModel transform. The
 * node dictionary and node buffer are passed in and shared with other code. The id of a node
 * changed here is added to the buffer before its transform is set. Values within 0.0001 of the
 * current ones count as unchanged.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CalmeTro.Networklib;
using CalmeTro.NetworkServices.Payloads.Converter;
using CalmeTro.ViewR.Collaboration.Communication;
using CalmeTro.ViewR.Collaboration.Payloads;
using CalmeTro.ViewR.Common.UI.Data;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Transformation;
using CalmeTro.ViewR.ViewModel;
using ProtoBuf;
using Transform = CalmeTro.ViewR.Transformation.Transform;

namespace CalmeTro.ViewR.Collaboration.Processes
{
    public class ProcessRequestAllNodes : ICollaborationClientProcess
    {
        private readonly Dictionary<string, NodeViewModel> m_NodeDictionary;
        private readonly HashSet<string> m_NodeBuffer;
        private readonly IUIThreadDispatcher m_Dispatcher;
        /// <summary>
        /// Vector comparer with a 0.0001 tolerance. Quaternions below use the same tolerance
        /// through Quaternion.Compare.
        /// </summary>
        private readonly Vector3EqualityComparer m_EqualityComparer;

        public string Id { get; }

        public ProcessRequestAllNodes(string id, Dictionary<string, NodeViewModel> nodeDictionary, HashSet<string> nodeBuffer, IUIThreadDispatcher dispatcher) {
            Id = id;
            m_NodeDictionary = nodeDictionary;
            m_NodeBuffer = nodeBuffer;
            m_Dispatcher = dispatcher;
            m_EqualityComparer = new Vector3EqualityComparer(0.0001f);
        }

        public void Execute(INetworkComponent processor, ISender sender, Guid callerGuid, byte[] payload) {
            processor.ProcessSystem.CallProcess("ReturnAllNodes", null,
                (o, args) => m_Dispatcher.Enqueue(() => {
                    if (args.Payload == null) return;

                    var stream  = new MemoryStream(args.Payload);
                    var message = Serializer.Deserialize<NodePayload>(stream);
                    if (message.IdList == null) return;
                    var count   = message.IdList.Count;
                    if (count <= 0) return;
                    // Each parallel list must hold at least as many entries as IdList, or the
                    // whole response is dropped instead of being partly applied. Entries beyond
                    // that count are ignored.
                    if (message.PositionList == null || message.PositionList.Count < count) return;
                    if (message.RotationList == null || message.RotationList.Count < count) return;
                    if (message.ScaleList == null || message.ScaleList.Count < count) return;

                    for (var i = 0; i < count; i++) {
                        var id = message.IdList[i];
                        // Ids that have no view model on this client are skipped.
                        if (!m_NodeDictionary.ContainsKey(id)) continue;

                        Transform transform = m_NodeDictionary[id].Transform;

                        Vector3    localPosition = message.PositionList[i].ToVector3();
                        Quaternion localRotation = message.RotationList[i].ToQuaternion();
                        Vector3    localScale    = message.ScaleList[i].ToVector3();

                        // Only a node changed here is kept from being sent back (NodeSender skips it once).
                        if (m_EqualityComparer.Equals(localPosition, transform.LocalPosition) && Quaternion.Compare(localRotation, transform.LocalRotation, 0.0001f)
                            && m_EqualityComparer.Equals(localScale, transform.LocalScale))
                            continue;
                        m_NodeBuffer.Add(id);

                        // Each component is written only when it differs. For example, a node that
                        // only moved gets just LocalPosition set, and its rotation and scale keep
                        // their current values.
                        if (!m_EqualityComparer.Equals(localPosition, transform.LocalPosition))
                            m_NodeDictionary[id].Transform.LocalPosition = localPosition;

                        if (!Quaternion.Compare(localRotation, transform.LocalRotation, 0.0001f))
                            m_NodeDictionary[id].Transform.LocalRotation = localRotation;

                        if (!m_EqualityComparer.Equals(localScale, transform.LocalScale))
                            m_NodeDictionary[id].Transform.LocalScale = localScale;
                    }
                }), Target.Server);
        }
    }
}
