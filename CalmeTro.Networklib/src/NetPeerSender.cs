/*
 * Wraps a NetPeer as an ISender so process handlers can reply to it.
 */
using LiteNetLib;

namespace CalmeTro.Networklib
{
    public class NetPeerSender : ISender
    {
        public NetPeer Peer { get; }
        
        public NetPeerSender(NetPeer peer)
        {
            Peer = peer;
        }
    }
}
