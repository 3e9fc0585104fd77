/*
 * Streams the local user's pose to other participants. On every send tick it checks whether the
 * camera or either controller has moved and, if so, sends one AvatarPayload. An avatar change
 * sends a payload immediately, without the movement check. The payload snapshots the head, both
 * controllers, the feet, pointer lengths, teleport flags, the right controller's ray offset, grab
 * mode, display name and the avatar change counter. It goes out through the payload forwarder's
 * avatar call.
 */
using CalmeTro.ViewR.Collaboration.Avatar;
using CalmeTro.ViewR.Collaboration.Communication;
using CalmeTro.ViewR.Collaboration.Interfaces;
using CalmeTro.ViewR.Collaboration.Payloads;
using Zenject;

namespace CalmeTro.ViewR.Collaboration.Sender
{
    public class AvatarSender : ICollaborationSender
    {
        private readonly IPayloadForwarder m_PayloadForwarder;
        private readonly ICameraInterface m_Camera;
        private readonly IControllerInterface m_ControllerLeft;
        private readonly IControllerInterface m_ControllerRight;
        private readonly IAvatarRepresenter m_AvatarRepresenter;       
        public ICollaborationSenderExecutor CollaborationSenderExecutor { get; }

        public AvatarSender(ICollaborationSenderExecutor collaborationSenderExecutor,
            IPayloadForwarder payloadForwarder, ICameraInterface camera,
            [Inject(Id = CollaborationInstallerID.ControllerLeftInterface)] IControllerInterface
                controllerLeft,
            [Inject(Id = CollaborationInstallerID.ControllerRightInterface)] IControllerInterface
                controllerRight, IAvatarRepresenter avatarRepresenter)
        {
            CollaborationSenderExecutor = collaborationSenderExecutor;
            m_PayloadForwarder = payloadForwarder;
            m_Camera = camera;
            m_ControllerLeft = controllerLeft;
            m_ControllerRight = controllerRight;
            m_AvatarRepresenter = avatarRepresenter;

            CollaborationSenderExecutor.OnSend += (sender, args) =>
            {
                // Ticks with no movement send nothing. Movement of any one of the three devices
                // sends the full pose.
                if (m_Camera.Moved || m_ControllerLeft.Moved || m_ControllerRight.Moved)
                    SendAvatar();
            };
            m_AvatarRepresenter.OnAvatarChange += (s, m) => SendAvatar();
        }

        private void SendAvatar()
        {
            m_PayloadForwarder.SendAvatar(new AvatarPayload
            {
                CameraPosition = m_Camera.Position,
                CameraRotation = m_Camera.Rotation,
                ControllerLeftPosition = m_ControllerLeft.Position,
                ControllerLeftRotation = m_ControllerLeft.Rotation,
                ControllerRightPosition = m_ControllerRight.Position,
                ControllerRightRotation = m_ControllerRight.Rotation,
                FeetPosition = m_Camera.FeetPosition,
                FeetRotation = m_Camera.FeetRotation,
                LeftPointerLength = m_ControllerLeft.PointerLength,
                RightPointerLength = m_ControllerRight.PointerLength,
                LeftTeleport = m_ControllerLeft.Teleport,
                RightTeleport = m_ControllerRight.Teleport,
                RayOffsetTranslation = m_ControllerRight.RayOffsetTranslation,
                RayOffsetRotation = m_ControllerRight.RayOffsetRotation,
                GrabMode = m_ControllerLeft.GrabMode && m_ControllerRight.GrabMode,
                DisplayName = m_AvatarRepresenter.DisplayName,
                AvatarChangedCount = m_AvatarRepresenter.ChangedCount,
            });
        }
    }
}
