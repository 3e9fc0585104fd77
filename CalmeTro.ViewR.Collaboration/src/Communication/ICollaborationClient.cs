/*
 * Contract for the collaboration client: target address and ports, an on/off switch, connection
 * state with its change event, sending by process ID, and synchronizing.
 */
using System;

namespace CalmeTro.ViewR.Collaboration.Communication
{
public interface ICollaborationClient
{
    event EventHandler OnConnectionStatusChanged;
    string ConnectionIP { get; set; }
    int ConnectionPort { get; set; }
    int StandardPort { get; set; }
    bool Enabled { get; set; }
    bool ConnectionAlive { get; }

    void Send(string processID, byte[] payload, bool sendToSelf = false);

    void Synchronize();
}
}
