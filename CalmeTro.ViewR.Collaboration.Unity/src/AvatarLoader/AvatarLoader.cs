/*
 * Unpacks an avatar container held in memory as a zip archive and builds a Unity texture and mesh
 * from three entries whose names come from IAvatarFile. The texture, model and blend shape entries
 * go in turn to the injected loaders. The model loader's mesh and index map feed the blend shape
 * loader, so model loading has to come first.
 */
using CalmeTro.ViewR.Collaboration.Avatar;
using System.Diagnostics.CodeAnalysis;
using System.IO.Compression;
using System.IO;
using UnityEngine;

namespace CalmeTro.ViewR.Collaboration.Unity.AvatarLoader
{
    public class AvatarLoader : IAvatarLoader
    {
        private readonly IAvatarFile m_AvatarFile;
        private readonly ITextureLoader m_TextureLoader;
        private readonly IModelLoader m_ModelLoader;
        private readonly IBlendshapeLoader m_BlendshapeLoader;

        public AvatarLoader(IAvatarFile avatarFile, ITextureLoader textureLoader, IModelLoader modelLoader, IBlendshapeLoader blendshapeLoader)
        {
            m_AvatarFile = avatarFile;
            m_TextureLoader = textureLoader;
            m_ModelLoader = modelLoader;
            m_BlendshapeLoader = blendshapeLoader;
        }

        /// <summary>
        /// Both outs stay null unless all three entries exist and every loader succeeds; a missing
        /// entry or any loader failure returns false. Bytes that are not a valid zip archive make
        /// the ZipArchive constructor throw instead.
        /// </summary>
        [SuppressMessage("ReSharper", "PossibleNullReferenceException", Justification = "Im möglichem Nullfall treten andere Laufzeitfehler auf.")]
        public bool LoadAvatar(byte[] avatarContainer, out Texture2D texture2D, out Mesh mesh)
        {
            texture2D = null;
            mesh = null;

            using (var ms = new MemoryStream(avatarContainer))
            using (var zipArchive = new ZipArchive(ms))
            {
                var textureEntry = zipArchive.GetEntry(m_AvatarFile.TextureJpg);
                var modelEntry = zipArchive.GetEntry(m_AvatarFile.ModelZip);
                var blendshapesEntry = zipArchive.GetEntry(m_AvatarFile.BlendshapesZip);

                if (textureEntry == null || modelEntry == null || blendshapesEntry == null)
                    return false;

                if (!m_TextureLoader.Load(textureEntry.Open(), out var loadedTexture))
                    return false;

                if (!m_ModelLoader.Load(modelEntry.Open(), out var loadedMesh, out var indexMap))
                    return false;

                if (!m_BlendshapeLoader.Load(blendshapesEntry.Open(), loadedMesh, indexMap))
                    return false;

                texture2D = loadedTexture;
                mesh = loadedMesh;
            }

            return true;
        }
    }
}
