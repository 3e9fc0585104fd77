/*
 * Drives the local user's own avatar. The constructor takes child 1 of the injected collaboration
 * object as the avatar. It aims the viewport name tag at the injected viewport target and the HMD
 * tag at the HMD camera, then shows the head and the tag renderers. As a Zenject ITickable, Tick
 * copies the camera pose onto the avatar each frame. SelectAvatar and LoadAvatar change the head
 * appearance and raise OnAvatarChange. Its constructor-registered handler pushes the display name
 * into the name tags.
 */
using System;
using UnityEngine;
using Zenject;
using CalmeTro.Logger;
using CalmeTro.ViewR.Collaboration.Avatar;


namespace CalmeTro.ViewR.Collaboration.Unity
{
    public class AvatarRepresenter : ITickable, IAvatarRepresenter
    {
        public readonly GameObject Avatar;
        public string DisplayName { get; private set; }
        public string AvatarName { get; set; }

        /// <summary>
        /// SelectAvatar increments this on every call, even when the avatar name is not found, so
        /// receivers comparing counts still see a change.
        /// </summary>
        public int ChangedCount { get; set; }

        private readonly GameObject m_HmdCamera;
        private readonly AvatarPart m_AvatarPart;
        private readonly HeadAppearanceSetter m_HeadAppearanceSetter;
        private readonly MeshRenderer m_TextMeshProViewport;
        private readonly MeshRenderer m_TextMeshProHmd;

        private readonly IAvatarFile m_AvatarFile;

        public event EventHandler<AvatarChangedEventArgs> OnAvatarChange;

        public AvatarRepresenter(
            [Inject(Id = CollaborationInstallerID.HmdCamera)] GameObject hmdCamera,
            [Inject(Id = CollaborationInstallerID.LookAtViewport)] GameObject lookAtViewport,
            [Inject(Id = CollaborationInstallerID.UserAvatar)] GameObject collaborationGameObject, IAvatarFile avatarFile)
        {
            m_HmdCamera = hmdCamera;
            m_AvatarFile = avatarFile;

            // The collaboration object needs at least two children. Child 1 must carry AvatarPart
            // and HeadAppearanceSetter.
            Avatar = collaborationGameObject.transform.GetChild(1).gameObject;
            m_AvatarPart = Avatar.GetComponent<AvatarPart>();

            m_AvatarPart.nameTagViewport.GetComponent<DisplayNamePositionScript>().lookAt = lookAtViewport.transform;
            m_AvatarPart.nameTagHmd.GetComponent<DisplayNamePositionScript>().lookAt = m_HmdCamera.transform;

            m_TextMeshProViewport = m_AvatarPart.nameTagViewport.transform.GetChild(0).GetComponent<MeshRenderer>();
            m_TextMeshProHmd = m_AvatarPart.nameTagHmd.transform.GetChild(0).GetComponent<MeshRenderer>();

            m_HeadAppearanceSetter = Avatar.GetComponent<HeadAppearanceSetter>();

            // Subscribed in the constructor, so it runs before any handlers added later and every
            // raised event refreshes the name tags.
            OnAvatarChange += (sender, args) => m_AvatarPart.DisplayName = args.DisplayName;
            EnableAvatar(true);
        }

        public void Tick()
        {
            Avatar.transform.position = m_HmdCamera.transform.position;
            // The camera's world rotation is written as the head's local rotation, the same way
            // AvatarUpdater applies a remote CameraRotation.
            m_AvatarPart.head.transform.localRotation = m_HmdCamera.transform.rotation;
        }

        public void SelectAvatar(string avatarName, string displayName)
        {
            DisplayName = displayName;

            // Only existence matters; the path is discarded. For an unknown name, AvatarName keeps
            // its previous value (null at first), but DisplayName and ChangedCount still change
            // and the event still fires.
            if (m_AvatarFile.GetAvatarContainerPath(avatarName, out _))
            {
                AvatarName = avatarName;
                m_HeadAppearanceSetter.LoadAvatar(m_AvatarFile.GetAvatarBytes(avatarName));
            }
            ChangedCount++;
            OnAvatarChange?.Invoke(this, new AvatarChangedEventArgs(AvatarName, DisplayName));
        }

        public void LoadAvatar(byte[] container)
        {
            // Raises the event only when the loader succeeds. ChangedCount and AvatarName are left
            // as they are.
            if (!m_HeadAppearanceSetter.LoadAvatar(container)) return;

            OnAvatarChange?.Invoke(this, new AvatarChangedEventArgs(AvatarName, DisplayName));
        }

        private void EnableAvatar(bool active)
        {
            m_AvatarPart.head.SetActive(active);
            // If a name-tag child has no MeshRenderer, the field is null and setting enabled
            // throws. The exception is logged instead of aborting the constructor. The head is
            // activated first, outside the try.
            try
            {
                m_TextMeshProViewport.enabled = active;
                m_TextMeshProHmd.enabled = active;
            }
            catch(Exception e)
            {
                SmartLog.Error(e);
            }
        }
    }
}
