/*
 * Server side of a node change. It checks the NodePayload, then writes each listed node's local
 * position, rotation, scale and visibility into the node truth table. Afterwards it forwards the
 * original payload as UpdateNodes to every other peer. ReturnAllNodes later reports this same
 * truth table to clients that request the full state.
 */
using System;
using System.IO;
using CalmeTro.Networklib;
using CalmeTro.NetworkServices.Payloads.Converter;
using CalmeTro.ViewR.Collaboration.Communication;
using CalmeTro.ViewR.Collaboration.Payloads;
using CalmeTro.ViewR.Collaboration.Truthtables;
using CalmeTro.ViewR.Data.Geometry;
using ProtoBuf;

namespace CalmeTro.ViewR.Collaboration.Processes
{
    public class ProcessSendNodes : ICollaborationServerProcess
    {
        public readonly  TruthtableNodes           TruthtableNodes;
        private readonly Vector3EqualityComparer   m_EqualityComparer;
        public           string                    Id { get; }

        public ProcessSendNodes(string id, TruthtableNodes truthtableNodes) {
            Id              = id;
            TruthtableNodes = truthtableNodes;
            m_EqualityComparer = new Vector3EqualityComparer(0.0001f);
        }

        public void Execute(INetworkComponent processor, ISender sender, Guid callerGuid, byte[] payload) {
            if (payload == null) return;
            var stream  = new MemoryStream(payload);
            var message = Serializer.Deserialize<NodePayload>(stream);
            // A null payload, a null message or a missing id list ends the call without forwarding
            // anything.
            if (message == null || message.IdList == null) return;

            var count = message.IdList.Count;
            if (message.PositionList == null || message.PositionList.Count < count) return;
            if (message.RotationList == null || message.RotationList.Count < count) return;
            if (message.ScaleList == null || message.ScaleList.Count < count) return;
            // Each parallel list must hold at least as many entries as IdList, or nothing is
            // applied or forwarded. Extra entries are ignored. Unlike the client-side check, an
            // empty id list passes and is still forwarded.
            if (message.IsVisibleList == null || message.IsVisibleList.Count < count) return;
            for (var i = 0; i < count; i++) {
                var nodeID = message.IdList[i];
                // Ids unknown to the truth table are skipped here but stay in the forwarded bytes.
                if (!TruthtableNodes.ContainsID(nodeID)) continue;

                Vector3    localPosition = message.PositionList[i].ToVector3();
                Quaternion localRotation = message.RotationList[i].ToQuaternion();
                Vector3    localScale    = message.ScaleList[i].ToVector3();
                bool       visible       = message.IsVisibleList[i];

                TruthtableNodesData nodeData = TruthtableNodes.FindTransform(nodeID);
                // Each field is compared and set on its own. Vectors and rotations within 0.0001
                // of the stored values are left as they are.
                if (!m_EqualityComparer.Equals(localPosition, nodeData.LocalPosition)) nodeData.LocalPosition = localPosition;
                if (!Quaternion.Compare(localRotation, nodeData.LocalRotation, 0.0001f)) nodeData.LocalRotation = localRotation;
                if (!m_EqualityComparer.Equals(localScale, nodeData.LocalScale)) nodeData.LocalScale = localScale;
                if (visible != nodeData.IsVisible) nodeData.IsVisible = visible;
            }
            
            processor.ProcessSystem.CallProcess("UpdateNodes", payload, null, Target.GlobalExcept, sender.Peer.Id);
        }
    }
}
