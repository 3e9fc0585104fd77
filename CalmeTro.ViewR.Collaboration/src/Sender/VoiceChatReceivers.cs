/*
 * Holds two VoiceChatPackageReceiver instances, one under a client name and one under a server
 * name. The constructor sets both, and the fields stay publicly writable.
 */
namespace CalmeTro.ViewR.Collaboration.Sender
{
    public class VoiceChatReceivers
    {
        public VoiceChatPackageReceiver VoiceChatPackageReceiverClient;
        public VoiceChatPackageReceiver VoiceChatPackageReceiverServer;

        public VoiceChatReceivers(VoiceChatPackageReceiver voiceChatPackageReceiverClient, VoiceChatPackageReceiver voiceChatPackageReceiverServer)
        {
            VoiceChatPackageReceiverClient = voiceChatPackageReceiverClient;
            VoiceChatPackageReceiverServer = voiceChatPackageReceiverServer;
        }
    }
}
