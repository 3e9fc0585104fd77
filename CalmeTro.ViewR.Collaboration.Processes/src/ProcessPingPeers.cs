/*
 * For each connected peer, builds the ids of every other connected peer as strings and calls
 * PingPeersEcho with that list, passing Target.Server and the peer's id. One payload object is
 * reused for all peers, so each list is serialized before the next loop clears it.
 */
using System;
using System.Collections.Generic;
using CalmeTro.Networklib;
using CalmeTro.ViewR.Collaboration.Communication;
using CalmeTro.ViewR.Collaboration.Payloads;
using LiteNetLib;
using ProtoBuf;

namespace CalmeTro.ViewR.Collaboration.Processes
{
    public class ProcessPingPeers : ICollaborationServerProcess
    {
        public string Id { get; }

        public ProcessPingPeers(string id) { Id = id; }

        public void Execute(INetworkComponent processor, ISender sender, Guid callerGuid, byte[] payload) {
            var list = new DefaultPayload<List<string>> {
                Data = new List<string>()
            };
            var peers = new List<NetPeer>();
            processor.NetManager.GetPeers(peers, ConnectionState.Connected);
            foreach (var peer1 in peers) {
                list.Data.Clear();
                foreach (var peer2 in peers) {
                    // Skips the peer being addressed. With peers A, B and C, A receives [B, C].
                    if (peer2 == peer1) continue;
                    list.Data.Add(peer2.Id.ToString());
                }

                processor.ProcessSystem.CallProcess("PingPeersEcho", list.Serialize(), null, Target.Server, peer1.Id);
            }
        }
    }
}
