/*
 * Server side of ReturnAllNodes. It copies every entry of the node truth table into a NodePayload
 * as parallel lists of id, local position, rotation and scale, then sends the serialized payload
 * as the response to the requesting peer. The incoming payload is not read.
 */
using System;
using CalmeTro.Networklib;
using CalmeTro.NetworkServices.Payloads.Converter;
using CalmeTro.ViewR.Collaboration.Communication;
using CalmeTro.ViewR.Collaboration.Payloads;
using CalmeTro.ViewR.Collaboration.Truthtables;

namespace CalmeTro.ViewR.Collaboration.Processes
{
    public class ProcessReturnAllNodes : ICollaborationServerProcess
    {
        public readonly TruthtableNodes TruthtableNodes;
        public          string          Id { get; }

        public ProcessReturnAllNodes(string id, TruthtableNodes truthtableNodes) {
            Id              = id;
            TruthtableNodes = truthtableNodes;
        }

        public void Execute(INetworkComponent processor, ISender sender, Guid callerGuid, byte[] payload) {
            var payloadData = new NodePayload();

            // Index i in every list belongs to the same node. The client reads the lists by that
            // shared index.
            for (var i = 0; i < TruthtableNodes.Count; i++) {
                var data = TruthtableNodes[i].Item2;
                payloadData.IdList.Add(TruthtableNodes[i].Item1);
                payloadData.PositionList.Add(data.LocalPosition.ToPayload());
                payloadData.RotationList.Add(data.LocalRotation.ToPayload());
                payloadData.ScaleList.Add(data.LocalScale.ToPayload());
            }

            processor.ProcessSystem.SendResponse(sender, callerGuid, payloadData.Serialize(), sender.Peer.Id);
        }
    }
}
