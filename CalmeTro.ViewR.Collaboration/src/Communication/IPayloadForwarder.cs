/*
 * Contract for turning collaboration actions into network messages, one method per message kind.
 * The Client and Server variants choose which side sends, and the peer parameters pick a
 * recipient. In both TCP methods the peer defaults to -1 when none is given.
 */
using CalmeTro.ViewR.Collaboration.Payloads;
using CalmeTro.ViewR.Data.Geometry;

namespace CalmeTro.ViewR.Collaboration.Communication
{
public interface IPayloadForwarder
{
    void SendAvatar(AvatarPayload avatarPayload);
    
    void SendAvatarContainerRequest(int id);

    void SendCutplane(bool enabled, Vector3 localPosition, Quaternion localRotation);

    void SendHighlights(string leftID, string rightID);

    void SendNewActiveItem(string id);
    
    void SendNodes(NodePayload nodePayload);

    void SendPing();

    void SendTcpClient(byte[] data, int peerId = -1);

    void SendTcpServer(byte[] data, int peerId = -1);

    void SendViewport(ViewportPayload viewportPayload);

    void SendVoiceChatPackageClient(VoiceChatPayload voiceChatPayload);

    void SendVoiceChatPackageServer(VoiceChatPayload voiceChatPayload, int peerID);
}
}
