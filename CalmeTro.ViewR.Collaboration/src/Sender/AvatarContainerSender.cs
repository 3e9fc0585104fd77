/*
 * Sends this user's avatar container to the server whenever the connection status changes or the
 * avatar changes. Nothing is sent while not connected. A null or empty avatar name falls back to
 * the default avatar file. The container bytes are wrapped in an AvatarContainerPayload inside a
 * RegisterAvatarContainer process payload, which is sent over the client's TCP link.
 */
using CalmeTro.ViewR.Collaboration.Avatar;
using CalmeTro.ViewR.Collaboration.Communication;
using CalmeTro.ViewR.Collaboration.Payloads;

namespace CalmeTro.ViewR.Collaboration.Sender
{
    public class AvatarContainerSender : ICollaborationSender
    {
        private readonly ICollaborationViewModel m_CollaborationViewModel;
        private readonly IAvatarRepresenter m_AvatarRepresenter;
        private readonly IPayloadForwarder m_PayloadForwarder;
        private readonly IAvatarFile m_AvatarFile;

        public AvatarContainerSender(ICollaborationViewModel collaborationViewModel, IAvatarRepresenter avatarRepresenter,
            IPayloadForwarder payloadForwarder, IAvatarFile avatarFile)
        {
            m_CollaborationViewModel = collaborationViewModel;
            m_AvatarRepresenter = avatarRepresenter;
            m_PayloadForwarder = payloadForwarder;
            m_AvatarFile = avatarFile;

            // On a status change, the view model has already incremented ChangedCount, so the
            // payload carries the increased count.
            collaborationViewModel.OnConnectionStatusChanged += (sender, args) => Send(m_AvatarRepresenter.AvatarName);
            m_AvatarRepresenter.OnAvatarChange += (sender, args) => Send(m_AvatarRepresenter.AvatarName); // OnAvatarChange
        }

        private void Send(string avatarName)
        {
            if (!m_CollaborationViewModel.Connected)
                return;

            if (string.IsNullOrEmpty(avatarName))
                avatarName = m_AvatarFile.Default;

            var avatarBytes = m_AvatarFile.GetAvatarBytes(avatarName);
            var sendPayload = new ProcessPayload
            {
                ProcessID = "RegisterAvatarContainer", Data = new AvatarContainerPayload
                {
                    Name = avatarName ?? "",
                    Container = avatarBytes,
                    AvatarChangedCount = m_AvatarRepresenter.ChangedCount
                }.Serialize()
            }.Serialize();

            m_PayloadForwarder.SendTcpClient(sendPayload);
        }
    }
}
