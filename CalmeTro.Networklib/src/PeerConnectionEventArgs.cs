using System;

namespace CalmeTro.Networklib
{
    /// <summary>
    /// Event data identifying a connected or disconnected peer by its numeric id.
    /// </summary>
    public class PeerConnectionEventArgs : EventArgs
    {
        public int Id { get; }

        public PeerConnectionEventArgs(int id)
        {
            Id = id;
        }
    }
}
