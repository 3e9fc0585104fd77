/*
 * Turns collaboration actions into serialized payloads and sends each under its ProcessID through
 * the client or the server. Most methods go through ICollaborationClient.Send, while the ping,
 * server TCP and server voice methods use ICollaborationServer.Send with a target. Both endpoints
 * are injected once and held for the forwarder's life.
 */
using CalmeTro.Networklib;
using CalmeTro.ViewR.Collaboration.Payloads;
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.NetworkServices.Payloads.Data;
using ViewportPayload = CalmeTro.ViewR.Collaboration.Payloads.ViewportPayload;

namespace CalmeTro.ViewR.Collaboration.Communication
{
public class PayloadForwarder : IPayloadForwarder
{
    private readonly ICollaborationClient m_CollaborationClient;
    private readonly ICollaborationServer m_CollaborationServer;

    public PayloadForwarder(ICollaborationClient collaborationClient, ICollaborationServer collaborationServer)
    {
        m_CollaborationClient = collaborationClient;
        m_CollaborationServer = collaborationServer;
    }

    public void SendAvatar(AvatarPayload avatarPayload)
    {
        m_CollaborationClient.Send(ProcessID.SendAvatar, avatarPayload.Serialize());
    }
    
    public void SendAvatarContainerRequest(int id)
    {
        var container = new AvatarContainerPayload {Id = id};
        m_CollaborationClient.Send(ProcessID.RequestAvatarContainer, container.Serialize());
    }

    public void SendCutplane(bool enabled, Vector3 localPosition, Quaternion localRotation)
    {
        // Explicit conversions turn the geometry Vector3 and Quaternion into their payload forms.
        var cutplane = new CutplanePayload
        {
            Active = enabled,
            LocalPosition = (Vector3Payload) localPosition,
            LocalRotation = (QuaternionPayload) localRotation
        };

        m_CollaborationClient.Send(ProcessID.SendCutplane, cutplane.Serialize());
    }

    public void SendHighlights(string leftID, string rightID)
    {
        var payload = new HighlightPayload
        {
            LeftID = leftID,
            RightID = rightID
        };
        
        m_CollaborationClient.Send(ProcessID.SendHighlights, payload.Serialize());    
    }

    public void SendNewActiveItem(string id)
    {
        var payload = new DefaultPayload<string>
        {
            Data = id
        };
        
        m_CollaborationClient.Send(ProcessID.SendNewActiveItem, payload.Serialize());
    }
    
    public void SendNodes(NodePayload nodePayload)
    {
        m_CollaborationClient.Send(ProcessID.SendNodes, nodePayload.Serialize());
    }

    public void SendPing()
    {
        // A ping carries no body, and with Target.All the peer argument is passed as 0.
        m_CollaborationServer.Send(ProcessID.PingPeers, null, Target.All, 0);
    }

    public void SendTcpClient(byte[] data, int peerId = -1)
    {
        var tcpPackage = new TcpPackagePayload
        {
            PeerId = peerId,
            Data = data
        };

        // The third argument true is sendToSelf, so the package also comes back to this client;
        // PeerId stays -1 when no peer is named.
        m_CollaborationClient.Send(ProcessID.TcpSend, tcpPackage.Serialize(), true);
    }

    public void SendTcpServer(byte[] data, int peerId = -1)
    {
        var tcpPackage = new TcpPackagePayload
        {
            PeerId = peerId,
            Data = data
        };

        // Goes to every peer with Target.All; the chosen peer travels inside the package as PeerId
        // rather than as the send target.
        m_CollaborationServer.Send(ProcessID.TcpSend, tcpPackage.Serialize(), Target.All, 0);
    }

    public void SendViewport(ViewportPayload viewportPayload)
    {
        m_CollaborationClient.Send(ProcessID.SendViewport, viewportPayload.Serialize());
    }

    public void SendVoiceChatPackageClient(VoiceChatPayload voiceChatPayload)
    {
        // When no client was injected, the voice package is dropped instead of throwing.
        m_CollaborationClient?.Send(ProcessID.SendVoiceChatPackage, voiceChatPayload.Serialize());
    }

    public void SendVoiceChatPackageServer(VoiceChatPayload voiceChatPayload, int peerID)
    {
        // Server voice goes to one peer only, via Target.Specific.
        m_CollaborationServer.Send(ProcessID.SendVoiceChatPackage, voiceChatPayload.Serialize(), Target.Specific, peerID);
    }
}
}
