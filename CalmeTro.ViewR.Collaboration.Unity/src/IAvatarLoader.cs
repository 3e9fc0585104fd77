using CalmeTro.ViewR.Collaboration.Unity.AvatarLoader;
using UnityEngine;

namespace CalmeTro.ViewR.Collaboration.Unity
{
    /// <summary>
    /// Provides an interface to load avatars.
    /// </summary>
    public interface IAvatarLoader
    {
        /// <summary>
        /// Yields both texture and mesh from one container array. Returns true if loading
        /// succeeded.
        /// </summary>
        bool LoadAvatar(byte[] avatarContainer, out Texture2D texture2D, out Mesh mesh);
    }
}
