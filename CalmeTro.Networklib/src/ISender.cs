/*
 * Exposes the LiteNetLib peer behind a message's sender.
 */
using LiteNetLib;

namespace CalmeTro.Networklib
{
    public interface ISender
    {
        NetPeer Peer { get; }
    }
}
