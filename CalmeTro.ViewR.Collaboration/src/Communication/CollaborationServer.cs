/*
 * Wraps a networking Server that hosts a collaboration session and exposes its address, port,
 * on/off switch, sending and peer queries. The constructor builds the Server with fixed settings,
 * registers every injected process and hooks connect and disconnect logging, but does not start
 * it. Setting Enabled true regenerates the node truth tables from the scene view model. It repeats
 * that whenever the active scene or the node list changes, then starts the server.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using CalmeTro.Logger;
using CalmeTro.Networklib;
using CalmeTro.Networklib.Processes;
using CalmeTro.ViewR.Collaboration.Truthtables;
using CalmeTro.ViewR.Data.Hierarchy;
using CalmeTro.ViewR.ViewModel;
using LiteNetLib;

namespace CalmeTro.ViewR.Collaboration.Communication
{
public class CollaborationServer : ICollaborationServer
{
    private string m_IPAddress;
    private readonly SceneViewModel m_SceneViewModel;
    private readonly IApplication m_Application;
    private readonly TruthtableNodes m_TruthtableNodes;
    private readonly Server m_Server;
    private bool m_Enabled;

    public string IPAddress
    {
        get => m_IPAddress;
        set
        {
            //Test if valid IP address
            try
            {
                // Parse serves only as a check: on a FormatException the old address stays and the
                // user gets an error.
                System.Net.IPAddress.Parse(value);
            }
            catch (FormatException)
            {
                SmartLog.UserError($"Collaboration: \"{value}\" is not a valid IP address.");
                return;
            }

            //Set IP Address
            m_IPAddress = value;
        }
    }
    
    public int StandardPort
    {
        get => m_Server.ConnectionSettings.StandardPort;
        set => m_Server.ConnectionSettings.StandardPort = value;
    }
    
    public bool Enabled
    {
        get => m_Enabled;
        set
        {
            // A repeated value does nothing, so a redundant true neither restarts the server nor
            // adds another pair of handlers.
            if (value == m_Enabled) return;

            if(value)
            {
                // Tables are built once up front, since the handlers below only react to later
                // changes.
                HandleMainUpdate();
                m_Application.ActiveSceneChanged += (sender, args) =>
                {
                    HandleMainUpdate();
                }; 
                ((System.Collections.Specialized.INotifyCollectionChanged)m_SceneViewModel.NodeViewModels).CollectionChanged += (sender, args) =>
                {
                    HandleMainUpdate();
                };

                m_Server.Start();

                // Checked after Start: an empty address is filled from Helper.GetLocalIPAddress,
                // passing through the setter's check.
                if(string.IsNullOrEmpty(IPAddress))
                    IPAddress = Helper.GetLocalIPAddress();

                SmartLog.UserInfo($"Collaboration: Server started with Address: {IPAddress}:{StandardPort}");
            }

            else
            {
                m_Server.Shutdown();
                SmartLog.UserInfo("Collaboration: Server shut down.");
            }
            
            m_Enabled = value;
        }
    }
    
    // Constructor
    public CollaborationServer(SceneViewModel sceneVM,
                               IApplication app,
                               TruthtableNodes truthtableNodes,
                               List<ICollaborationServerProcess> processes)
    {
        SmartLog.UserInfo("Collaboration: Initialize Server...");
        
        m_SceneViewModel = sceneVM;
        m_Application = app;
        m_TruthtableNodes = truthtableNodes;
        
        // 31330 is only the initial port; StandardPort reads and writes these same settings, so it
        // can be changed before enabling.
        m_Server = new Server(new ConnectionSettings
        {
            StandardPort = 31330,
            AutoprocessQueue = true,
            Autostart = false,
            DisconnectTimeout = 10000,
            MaxConnections = 100
        });

        foreach (var process in processes)
            m_Server.ProcessSystem.AddProcess(process);
        
        SmartLog.UserInfo("Collaboration: Server initialized!");
        
        SetUpLog();
    }
    
    public void Send(string processID, byte[] payload, Target target, int peer)
    {
        // Target and peer choose the recipients, for example Target.All with peer 0, or
        // Target.Specific with one peer ID.
        m_Server.ProcessSystem.CallProcess(processID, payload, null, target, peer);
    }

    public HashSet<int> GetConnectedIDs()
    {
        // Rebuilt on every call from the peers currently in the Connected state; empty when nobody
        // is connected.
        HashSet<int> peerIDs = new HashSet<int>();
        
        //Get all connected peers
        List<NetPeer> peers = new List<NetPeer>();
        m_Server.NetManager.GetPeers(peers, ConnectionState.Connected);

        foreach(var peer in peers)
        {
            peerIDs.Add(peer.Id);
        }

        return peerIDs;
    }

    private void HandleMainUpdate()
    {
        m_TruthtableNodes.Generate(m_SceneViewModel);
    }

    private void SetUpLog()
    {
        m_Server.PeerConnected += (sender, args) => 
            SmartLog.Debug($"Peer Connected! total peers connected: {GetConnectedPeerCount()}");
        m_Server.PeerDisconnected += (sender, args) => 
            SmartLog.Debug($"Peer Disconnected! total peers remaining: {GetConnectedPeerCount()}");
    }
    private int GetConnectedPeerCount()
    {
        //Get all connected peers
        List<NetPeer> peers = new List<NetPeer>();
        // Same query as GetConnectedIDs but only counted; the connect and disconnect log lines use
        // it.
        m_Server.NetManager.GetPeers(peers, ConnectionState.Connected);

        return peers.Count;
    }
}
}
