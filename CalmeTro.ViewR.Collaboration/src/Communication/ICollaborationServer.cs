/*
 * Contract for the hosting side of a collaboration session: listen address and port, an Enabled
 * switch, sending a process call to a chosen target and peer, and the IDs of connected peers.
 */
using CalmeTro.Networklib;
using CalmeTro.Networklib.Processes;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using CalmeTro.Logger;
using CalmeTro.ViewR.Collaboration.Truthtables;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.ViewModel;
using LiteNetLib;

namespace CalmeTro.ViewR.Collaboration.Communication
{
public interface ICollaborationServer
{
    string IPAddress { get; set; }
    int StandardPort { get; set; }
    bool Enabled { get; set; }

    void Send(string processID, byte[] payload, Target target, int peer);
    
    HashSet<int> GetConnectedIDs();
}
}
