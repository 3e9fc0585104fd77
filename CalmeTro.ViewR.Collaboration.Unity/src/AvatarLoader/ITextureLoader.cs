using System.IO;
using UnityEngine;

namespace CalmeTro.ViewR.Collaboration.Unity.AvatarLoader
{
    /// <summary>
    /// Interface for all texture loaders
    /// </summary>
    public interface ITextureLoader
    {
        /// <summary>
        /// Returns true if loading succeeded. TextureLoader leaves the texture null on failure.
        /// </summary>
        bool Load(Stream textureStream, out Texture2D texture2D);
    }
}
