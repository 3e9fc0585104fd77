/*
 * Wraps a voice chat byte segment in a VoiceChatPayload and forwards it, either as a client
 * package or as a server package addressed to a peer ID. Unlike the other senders it has no
 * executor and forwards immediately on every call.
 */
using System;
using CalmeTro.ViewR.Collaboration.Communication;

namespace CalmeTro.ViewR.Collaboration.Sender
{
    public class VoiceChatSender:ICollaborationSender
    {
        #region Members

        private readonly IPayloadForwarder m_PayloadForwarder;

        #endregion


        #region Constructor

        public VoiceChatSender(IPayloadForwarder payloadForwarder)
        {
            m_PayloadForwarder = payloadForwarder;
        }

        #endregion


        #region Methods

        public void SendVoicePackageClient(ArraySegment<byte> package)
        {
            // The payload keeps the whole backing array plus Offset and Count rather than a
            // trimmed copy. The package is therefore the Count bytes starting at Offset, not the
            // entire array.
            var voiceChatPayload = new Payloads.VoiceChatPayload()
            {
                Array = package.Array,
                Count = package.Count,
                Offset = package.Offset,
            };

            m_PayloadForwarder.SendVoiceChatPackageClient(voiceChatPayload);
        }

        public void SendVoicePackageServer(ArraySegment<byte> package, int peerID)
        {
            // Built the same way as the client payload; the peer ID travels as a separate argument
            // to the forwarder.
            var voiceChatPayload = new Payloads.VoiceChatPayload()
            {
                Array = package.Array,
                Count = package.Count,
                Offset = package.Offset,
            };

            m_PayloadForwarder.SendVoiceChatPackageServer(voiceChatPayload, peerID);
        }

        #endregion
    }
}
