/*
 * Loads an avatar container into a mesh and texture and applies them to a skinned mesh renderer.
 * Zenject may supply the file and loader through Initialize. If it has not, OnEnable creates
 * default instances and then loads the default avatar's container from disk. Update reapplies the
 * current mesh and texture every frame, so values other code writes to the public fields appear on
 * the next frame.
 */
using Zenject;
using System.IO;
using UnityEngine;
using CalmeTro.ViewR.Collaboration.Avatar;
using CalmeTro.ViewR.Collaboration.Unity.AvatarLoader;


namespace CalmeTro.ViewR.Collaboration.Unity
{
    public class HeadAppearanceSetter : MonoBehaviour
    {
        public SkinnedMeshRenderer skinnedMeshRenderer;
        public Mesh mesh;
        public Texture2D texture;


        private IAvatarFile m_AvatarFile;
        private IAvatarLoader m_AvatarLoader;


        [Inject]
        public void Initialize(IAvatarFile avatarFile, IAvatarLoader avatarLoader)
        {
            m_AvatarFile = avatarFile;
            m_AvatarLoader = avatarLoader;
        }

        public void OnEnable()
        {
            if (m_AvatarFile == null)
                m_AvatarFile = new AvatarFile();

            if (m_AvatarLoader == null)
                m_AvatarLoader = new AvatarLoader.AvatarLoader(m_AvatarFile, new TextureLoader(), new ModelLoader(), new BlendshapeLoader());

            // The out value is used as the file path read below. The return value is ignored, and
            // File.ReadAllBytes throws if the file does not exist.
            m_AvatarFile.GetAvatarContainerPath(m_AvatarFile.Default, out string AvatarName);

            var container = File.ReadAllBytes(AvatarName);
            LoadAvatar(container);
            SetMeshAndTexture();
        }

        public void Update()
        {
            SetMeshAndTexture();
        }

        public bool LoadAvatar(byte[] container)
        {
            bool success = m_AvatarLoader.LoadAvatar(container, out Texture2D newTexture, out Mesh newMesh);
            // On failure the previous mesh and texture stay in place.
            if (success)
            {
                texture = newTexture;
                mesh = newMesh;
            }

            return success;
        }

        private void SetMeshAndTexture()
        {
            skinnedMeshRenderer.sharedMesh = mesh;
            // Renderer.material gives this renderer its own material instance, so the texture
            // change does not reach other renderers that share the original material.
            skinnedMeshRenderer.material.mainTexture = texture;
        }
    }
}
